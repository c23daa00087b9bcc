#!/bin/sh
# Builds every part into bin/ and runs all tests under Xvfb, with Mono's registry and HOME in a
# temporary folder (each test then moves them to a folder of its own).
cd "$(dirname "$0")" || exit 2
xbuild /nologo /verbosity:quiet SystemOptimizer.sln || exit 1
T=$(mktemp -d)
export MONO_REGISTRY_PATH="$T/machine" HOME="$T/home" MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
# The runner is started from the temporary folder too, since the registry cleaner keeps its db
# beside the program that runs it.
cp /usr/lib/nunit/nunit-console.exe /usr/lib/nunit/nunit-console.exe.config "$T"
cd bin && xvfb-run -a mono "$T/nunit-console.exe" SystemOptimizer.Tests.dll -nologo
rc=$?
sed -n 's/.*<test-results[^>]* total="\([0-9]*\)" errors="\([0-9]*\)" failures="\([0-9]*\)".*/\1 \2 \3/p' TestResult.xml |
  while read total errors failures; do echo "$((total - errors - failures)) passed, $((errors + failures)) failed"; done
rm -rf "$T"
exit $rc

#!/bin/sh
# Stand-in for what every Windows holds: creates in Mono's registry (MONO_REGISTRY_PATH for the
# machine, HOME for the user) the standard keys that the code opens without creating.
csharp > /dev/null <<'CS'
using Microsoft.Win32;
foreach (string k in new string[] { "Run", "RunOnce", "Uninstall" }) { Registry.LocalMachine.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\" + k).Close(); Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\" + k).Close(); }
Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon").Close();
CS

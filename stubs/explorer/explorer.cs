// Stand-in for the Windows shell (explorer.exe), which Mono lacks: a process named explorer
// that only waits until it is stopped, so LogonScript has a shell to stop and start again.
using System.Threading;

static class Explorer
{
    static void Main()
    {
        Thread.Sleep(Timeout.Infinite);
    }
}

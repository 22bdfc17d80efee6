/*
 * Empties the working set of each process whose PID is given as an argument, then prints how many
 * succeeded; the exit code is always zero.
 */
using System;
using System.Runtime.InteropServices;

internal static class Aliviar {
    const int PROCESS_QUERY_LIMITED_INFORMATION = 0x1000;
    const int PROCESS_SET_QUOTA = 0x0100;

    [DllImport("kernel32.dll", SetLastError=true)]
    static extern IntPtr OpenProcess(int acesso, bool herdar, int pid);

    [DllImport("kernel32.dll")]
    static extern bool CloseHandle(IntPtr h);

    [DllImport("psapi.dll")]
    static extern bool EmptyWorkingSet(IntPtr h);

    static int Main(string[] args) {
        int ok = 0;
        foreach (string arg in args) {
            int pid;
            // Arguments that are non-numeric, zero or negative are skipped and not counted.
            if (!int.TryParse(arg, out pid) || pid <= 0) continue;
            IntPtr h = OpenProcess(PROCESS_QUERY_LIMITED_INFORMATION | PROCESS_SET_QUOTA, false, pid);
            // A process that can't be opened is skipped and not counted.
            if (h == IntPtr.Zero) continue;
            if (EmptyWorkingSet(h)) ok++;
            CloseHandle(h);
        }
        Console.WriteLine(ok);
        return 0;
    }
}

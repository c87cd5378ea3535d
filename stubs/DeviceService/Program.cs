// Stand-in for the EHR's device web service (the SOAP `device` contract that
// IxbeRio.Shared.DeviceService.deviceClient calls), which can't be had here.
// Usage: mono DeviceServiceStub.exe PORT DATAFILE OUTPUTFOLDER
using System;
using System.Threading;

namespace Stubs.DeviceService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: DeviceServiceStub.exe PORT DATAFILE OUTPUTFOLDER");
                return 1;
            }

            using (var service = new DeviceServiceStub(int.Parse(args[0]), args[1], args[2]))
            {
                service.Start();
                Console.WriteLine("Device service stand-in at {0}", service.Url);
                Thread.Sleep(Timeout.Infinite);
            }

            return 0;
        }
    }
}

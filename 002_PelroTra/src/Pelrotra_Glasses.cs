/*
 * Static entry points that answer each call with an int array. Info, init and close report 1, the
 * content and log hooks return null, and reset stops and restarts a service found by name. A
 * single value travels as a one-element array built by the helper's conversions.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace PelroTra
{
    public static class Pelrotra_Glasses
    {
        /// <summary>
        /// Value that Pelrotra_GetInfo reports, wrapped as a one-element array such as [1].
        /// </summary>
        private static int EquipmentId = 1;
        public static int[] Pelrotra_GetInfo(int[] data)
        {
            return Pelrotra_Helper.ResultAll(
                EquipmentId.Pelrotra_ConvertResult());
        }
        public static int[] Pelrotra_Init(ref string argument, ref string equipmentArgument,ref string config, ref string equipmentConfig, ref string customConfig, int[] data)
        {

            return 1.Pelrotra_ConvertResult();
        }
        public static int[] ContentStarting(ref string argument, ref string equipmentArgument, ref string contentArgument, ref string contentConfig, int[] data)
        {
            return null;
        }
        public static int[] ContentStarted(int[] data)
        {
            return null;
        }
        public static int[] ContentStoping(int[] data)
        {
            return null;
        }
        public static int[] ContentStoped(int[] data)
        {
            return null;
        }

        public static int[] Pelrotra_Reset(int[] data)
        {

            Console.WriteLine("Pelrotra_Reset");
            // The name must match the literal exactly and case-sensitively, so zero or more
            // controllers can come back. With no match the loop never runs and the method returns
            // null.
            var services = ServiceController.GetServices().Where(sc => sc.ServiceName == "OVRService");
            foreach (var item in services)
            {
                // The stop request or the 10-second wait can throw, for example when the wait
                // times out. The exception is only logged, and the start attempt still follows.
                if (item.Status != ServiceControllerStatus.Stopped)
                {
                    try
                    {
                        Console.WriteLine("Stop Server Pre");

                        item.Stop();
                        item.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 10));
                        Console.WriteLine("Stop Server OK");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }

                System.Threading.Thread.Sleep(1000);


                // Every path from here ends in break, so only the first matching service is
                // handled. A service that already reports Running is left as it is.
                if (item.Status == ServiceControllerStatus.Running)
                {
                    break;
                }

                try
                {
                    Console.WriteLine("Start Server Pre");
                    item.Start();
                    Console.WriteLine("Start Server OK");
                    item.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 10));
                    break;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    break;
                }

            }

            return null;
        }
        public static int[] Pelrotra_Close(int[] data)
        {
            return 1.Pelrotra_ConvertResult();
        }
        public static int[] Pelrotra_GetLog(int[] data)
        {
            return null;
        }
       
    }
}

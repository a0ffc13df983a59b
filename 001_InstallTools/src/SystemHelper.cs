/*
 * Wraps console output, running an executable synchronously, and Windows service control through
 * ServiceController. The service methods look a service up by its service name. The start, stop
 * and reset methods block until the service reaches the requested state, with no timeout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;

namespace InstallTools
{
    public static class SystemHelper
    {
        public static void Output(this string info)
        {
            Console.WriteLine(info);
        }

        /// <summary>
        /// Writes to the console exactly as Output does.
        /// </summary>
        public static void DebugOutput(this string info)
        {
            Console.WriteLine(info);
        }

        /// <summary>
        ///     启动一个subProcess进程
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="arg"></param>
        public static void RunProcess(FileInfo fileInfo, string arg = "")
        {
            // Runs the file by name from its own folder and blocks until the child exits. arg is
            // passed as one raw argument string.
            var prc = new Process();
            using (prc)
            {
                // A null Directory leaves WorkingDirectory empty, so the child starts in the
                // current directory.
                if (fileInfo.Directory != null)
                    prc.StartInfo.WorkingDirectory = fileInfo.Directory.FullName;
                prc.StartInfo.FileName = fileInfo.Name;
                prc.StartInfo.CreateNoWindow = false;
                prc.StartInfo.Arguments = arg;
                prc.Start();

                prc.WaitForExit();
            }
        }

        /// <summary>
        /// 停止windows下的一个service servicesName格式为(SessionEnv)
        /// </summary>
        /// <param name="servicesName"></param>
        public static void StopService(string servicesName)
        {
            var sc = new ServiceController(servicesName);
            // Stop throws InvalidOperationException if the service is missing or cannot be
            // stopped. WaitForStatus then blocks without limit until Stopped is reported.
            sc.Stop();
            sc.WaitForStatus(ServiceControllerStatus.Stopped);
            sc.Close();
        }

        /// <summary>
        /// 开始windows下的一个service servicesName格式为(SessionEnv)
        /// </summary>
        /// <param name="servicesName"></param>
        public static void StartService(string servicesName)
        {
            var sc = new ServiceController(servicesName);
            sc.Start();
            sc.WaitForStatus(ServiceControllerStatus.Running);
            sc.Close();
        }

        /// <summary>
        /// 重设service状态
        /// </summary>
        /// <param name="servicesName">servicesName格式为(SessionEnv)</param>
        public static void ResetService(string servicesName)
        {
            var sc = new ServiceController(servicesName);
            // The service must be running beforehand, since stopping a service that is already
            // stopped throws InvalidOperationException.
            sc.Stop();
            sc.WaitForStatus(ServiceControllerStatus.Stopped);
            sc.Start();
            sc.WaitForStatus(ServiceControllerStatus.Running);
            sc.Close();
        }

        /// <summary>
        /// 判断需要设置的服务是否已经安装，已经安装返回True,没有安装返回False
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        public static bool IsServiceInstalled(string serviceName)
        {
            try
            {
                // Compares against the short service name with case-sensitive ordinal Equals, so a
                // display name or a differently cased name returns false. Any exception while
                // enumerating also yields false.
                var services = ServiceController.GetServices();
                foreach (var ser in services)
                {
                    if (ser.ServiceName.Equals(serviceName))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 服务运行返回true,服务停止False
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        public static bool IsServiceStart(string serviceName)
        {
            using (var service = new ServiceController(serviceName))
            {
                // Only Stopped counts as not started, so pending or paused states return true.
                // Reading Status for an unknown service throws InvalidOperationException.
                if (service.Status == ServiceControllerStatus.Stopped)
                    return false;
                return true;
            }
        }
    }
}

/*
 * Static helpers for an installer: they copy a source tree recursively, count its files, start
 * executables and write .lnk shortcuts. GetFilesCount walks the same tree as CopyFiles, so its
 * result is the number of File.Copy calls one copy makes. openFilePaths holds relative executable
 * paths that OpenFile can match under a folder. Both openFilePaths and shortCutNames hold nine
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;

namespace InstallTools {
    class FileCopyHelper {
        /// <summary>
        /// Built once, from the working directory at the time the class is first used. It does not
        /// come from the executable's location.
        /// </summary>
        public static readonly string srcFilePath = string.Format("{0}\\InstallFiles", Environment.CurrentDirectory);
        
        public static List<string> openFilePaths = new List<string> { 
        "\\S\\bin\\monitor\\PelroTraSMonitor.exe", 
        "\\SO\\bin\\monitor\\PelroTraSOMonitor.exe", 
        "\\C\\bin\\monitor\\PelroTraCMonitor.exe", 
        "\\CO\\bin\\monitor\\PelroTraCOMonitor.exe", 
        "\\PO\\bin\\monitor\\PelroTraPOMonitor.exe", 
        "\\POP\\bin\\monitor\\PelroTraPOPMonitor.exe", 
        "\\HOA\\bin\\monitor\\PelroTraHOAMonitor.exe",
        "\\HOB\\bin\\monitor\\PelroTraHOBMonitor.exe",
        "\\PelroTra S\\bin\\soft\\PelroTra Server.exe"
        };

        public static string[] shortCutNames = new string[] { "中控端", "中控操作端", "客户端", "客户端展示", "玩家操作端", "支付端", "头盔系统(HTC)", "头盔系统(大鹏)", "PelroTra S" };
        public static void CopyFiles(string sourcePath, string destPath) {
            string[] fileOrDirectory = Directory.GetFileSystemEntries(sourcePath);

            foreach (string item in fileOrDirectory) {
                // Takes the text after the last backslash as the entry name, so it relies on
                // Windows-style separators in the returned paths.
                string _fileName = item.Substring(item.LastIndexOf("\\") + 1);
                string destFile = string.Format("{0}\\{1}", destPath, _fileName);
                if (Directory.Exists(item)) {
                    if (!Directory.Exists(destFile))
                        Directory.CreateDirectory(destFile);
                    // Recurses into each subdirectory after creating its counterpart, so the
                    // tree's shape is copied even when folders are empty.
                    CopyFiles(item, destFile);
                } else {
                    // Overwrite is true, so files already at the destination are replaced.
                    File.Copy(item, destFile, true);
                }
            }
            
        }

        
        /// <summary>
        /// 获取文件数目
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <returns></returns>
        public static int GetFilesCount(string sourcePath) {
            // Only files add to the count. A directory adds what its contents add, so empty
            // folders count 0. For example, two files plus a subfolder holding three files gives
            // 5.
            string[] fileOrDirectory = Directory.GetFileSystemEntries(sourcePath);
            int result = 0;
            foreach (string item in fileOrDirectory) {
                if (Directory.Exists(item)) {
                    result += GetFilesCount(item);
                } else {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="filePath"></param>
        public static void OpenFile(string filePath) {
            // A missing file is skipped silently and nothing is started.
            if (File.Exists(filePath))
                Process.Start(filePath);
        }

        /// <summary>
        /// 打开目录下指定文件
        /// </summary>
        /// <param name="filePath"></param>
        public static void OpenFile(string filePath, List<string> files, string folder) {
            foreach (var item in files) {
                // Starts the file only when its path contains the folder followed by one listed
                // relative path. For example, folder "D:\App" plus
                // "\S\bin\monitor\PelroTraSMonitor.exe" must appear in filePath. It returns after
                // the first match, so the file starts at most once.
                if (filePath.Contains(string.Format("{0}{1}", folder, item)) && File.Exists(filePath)) {
                    Process.Start(filePath);
                    return;
                }
            }
        }

        /// <summary>
        /// 创建快捷方式
        /// </summary>
        /// <param name="path"></param>
        /// <param name="workingDirectory"></param>
        /// <param name="fileName"></param>
        public static void CreateShortcut(string path, string workingDirectory, string fileName) {
            // Nothing is written when the shortcut's target file does not exist.
            if (!File.Exists(path))
                return;

            Shortcut shortCut = new Shortcut();
            shortCut.Path = path;
            shortCut.WorkingDirectory = workingDirectory;
            string _desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The shortcut lands on the current user's desktop, named fileName.lnk.
            shortCut.Save(string.Format("{0}\\{1}.lnk", _desktop, fileName));
        }

        
        /// <summary>
        /// 创建快捷方式(另存为)
        /// </summary>
        /// <param name="path"></param>
        /// <param name="workingDirectory"></param>
        /// <param name="fileName"></param>
        public static void CreateShortcut(string path, string workingDirectory, string fileName, string destPath) {
            if (!File.Exists(path))
                return;

            Shortcut shortCut = new Shortcut();
            shortCut.Path = path;
            shortCut.WorkingDirectory = workingDirectory;
            // Same as the desktop overload, but the .lnk is saved into destPath, which must
            // already exist.
            shortCut.Save(string.Format("{0}\\{1}.lnk", destPath, fileName));
        }

    }
}

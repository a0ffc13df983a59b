/*
 * Keeps a process-wide table of UI strings per LanguageType and translates a text by looking it up
 * in the table of the target language. Each inner map is keyed by the text in the other language:
 * the English table maps Chinese phrases to English, and the China table maps English back to
 * Chinese. Dict starts empty, so GetLangText returns every key unchanged until an Init overload
 * replaces it. Init fills it with the defaults or with a caller-supplied table merged with them.
 */
using System;
using System.Collections.Generic;

namespace InstallTools
{
    public static class LanguageData
    {
        /// <summary>
        /// The outer key is the target language, and the inner map goes from source text to
        /// translated text. Init replaces it as a whole.
        /// </summary>
        public static Dictionary<LanguageType, Dictionary<string, string>> Dict = new Dictionary<LanguageType, Dictionary<string, string>>();

        public static void Init()
        {
            // A failure in GetDefaultDict propagates to the caller and leaves Dict as it was,
            // since the assignment runs only after the build succeeds.
            try
            {
                Dict = GetDefaultDict();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Merges the defaults under the caller's table. For each language present in both, default
        /// entries whose key is missing are added, while entries the caller already has win.
        /// Languages found only in the defaults are not added. For example, a caller table holding
        /// only English with 语言 mapped to Lang keeps Lang and gains every other English default,
        /// and China lookups then return keys unchanged.
        /// </summary>
        public static void Init(Func<Dictionary<LanguageType, Dictionary<string, string>>> dict)
        {
            try
            {
                // A null delegate, or a delegate returning null, throws here or at d.Keys and
                // leaves Dict unchanged.
                var d = dict.Invoke();
                var defaultDict = GetDefaultDict();
                foreach (var key in d.Keys)
                {
                    if (defaultDict.ContainsKey(key))
                    {
                        // The inner dictionaries returned by the delegate are modified in place,
                        // so a caller holding them sees the added defaults. A null inner map
                        // throws at ContainsKey.
                        var langDict = d[key];
                        var defaultLangDict = defaultDict[key];
                        foreach (var kf in defaultLangDict.Keys)
                        {
                            if (!langDict.ContainsKey(kf))
                            {
                                langDict.Add(kf, defaultLangDict[kf]);
                            }
                        }
                    }
                }

                // Assigned only after the whole merge, so an exception midway leaves the previous
                // Dict in use.
                Dict = d;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Falls back to the key itself when the language or the key is missing. For example, 浏览
        /// with English gives Browse, and an unknown text comes back as given. A null key throws
        /// ArgumentNullException once the language is found.
        /// </summary>
        public static string GetLangText(this string key, LanguageType langType)
        {
            if (!Dict.ContainsKey(langType)) return key;
            Dictionary<string, string> lang = Dict[langType];
            if (!lang.ContainsKey(key)) return key;
            return lang[key];
        }

        /// <summary>
        /// Builds fresh dictionaries on each call, so the merge in Init can add to the result
        /// without altering later defaults. Because the initializers use Add, a repeated key in
        /// either table would throw ArgumentException when this runs.
        /// </summary>
        public static Dictionary<LanguageType, Dictionary<string, string>> GetDefaultDict()
        {
            // Several phrases appear as two keys, with the second half mapped to a space or to an
            // empty string. Only the space has a reverse entry in the China table, so the
            // empty-string halves have no way back.
            return new Dictionary<LanguageType, Dictionary<string, string>>
            {
                {
                    LanguageType.English, new Dictionary<string, string>
                    {
                        {"中控端(S)", "Server(S)"},
                        {"中控操作端(SO)", "ServerOp(SO)"},
                        {"客户端(C)", "Client(C)"},
                        {"客户端展示(CO)", "ClientOp(CO)"},
                        {"玩家操作端(PO)", "PlayerOp(PO)"},
                        {"支付端(POP)", "PayOp(POP)"},
                        {"头盔系统(HOA)", "HelmetOp(HOA)"},
                        {"头盔系统(HOB)", "HelmetOp(HOB)"},
                        {"生成快捷方式", "CreateShortCut"},
                        {"开机自动启动", "StartupWithSystem"},
                        {"自定义选项", "Options"},
                        {"语言", "Language"},
                        {"乐客探索安装", "VRParkInstall"},
                        {"立即安装", "Install"},
                        {"浏览", "Browse"},
                        {"强大的", "Cloud platform support"},
                        {
                            "云平台支持"," "
                        },
                        
                        {"系统自动", "Upgrade online automatically"},
                        {
                            "在线升级",""
                        },
                        
                        {"智能", "Smart equipment identification system"},
                        {
                            "的设备识别系统",""
                        },
                        
                        {"立即运行中控端(S)", "RunServer(S)"},
                        {"立即运行中控操作端(SO)", "RunServerOp(SO)"},
                        {"立即运行客户端(C)", "RunClient(C)"},
                        {"立即运行客户端展示(CO)", "RunClientOp(CO)"},
                        {"立即运行玩家操作端(PO)", "RunPlayerOp(PO)"},
                        {"立即运行支付端(POP)", "RunPayOp(POP)"},
                        {"立即运行头盔系统(HOA)", "RunHelmetOp(HOA)"},
                        {"立即运行头盔系统(HOB)", "RunHelmetOp(HOB)"},
                        {"安装完成", "Complete"},
                        {"中控端", "Server"},
                        {"中控操作端", "ServerOperater"},
                        {"客户端", "Client"},
                        {"客户端展示", "ClientOperater"},
                        {"玩家操作端", "PlayerOperater"},
                        {"支付端", "PayOperater"},
                        {"头盔系统(HTC)", "HelmetOperater(HTC)"},
                        {"头盔系统(大鹏)", "HelmetOperater(Depoon)"},
                        {"综合管理工具", "ManagementTool"},
                        {"正在抽取: ", "Extracting:"},
                        {"正在解压:", "UnZip:"},
                        {"进入后台安装:", "Background:"},
                        {"正在卸载:", "Uninstall:"},
                        {"正在安装:", "Installing:"},
                        {"等待", "Waiting:"},
                        {"安装完毕", "Installed"}
                    }
                },

                {
                    LanguageType.China, new Dictionary<string, string>
                    {
                        {"Server(S)", "中控端(S)"},
                        {"ServerOp(SO)", "中控操作端(SO)"},
                        {"Client(C)", "客户端(C)"},
                        {"ClientOp(CO)", "客户端展示(CO)"},
                        {"PlayerOp(PO)", "玩家操作端(PO)"},
                        {"PayOp(POP)", "支付端(POP)"},
                        {"HelmetOp(HOA)", "头盔系统(HOA)"},
                        {"HelmetOp(HOB)", "头盔系统(HOB)"},
                        {"CreateShortCut", "生成快捷方式"},
                        {"StartupWithSystem", "开机自动启动"},
                        {"Options", "自定义选项"},
                        {"Language", "语言"},
                        {"VRParkInstall", "乐客探索安装"},
                        {"Install", "立即安装"},
                        {"Browse", "浏览"},
                        {"Cloud platform support", "强大的"},
                        {
                            " ","云平台支持"
                        },
                        
                        {"Upgrade online automatically", "系统自动"},
                        
                        {"Smart equipment identification system", "智能"},
                        
                        {"RunServer(S)", "立即运行中控端(S)"},
                        {"RunServerOp(SO)", "立即运行中控操作端(SO)"},
                        {"RunClient(C)", "立即运行客户端(C)"},
                        {"RunClientOp(CO)", "立即运行客户端展示(CO)"},
                        {"RunPlayerOp(PO)", "立即运行玩家操作端(PO)"},
                        {"RunPayOp(POP)", "立即运行支付端(POP)"},
                        {"RunHelmetOp(HOA)", "立即运行头盔系统(HOA)"},
                        {"RunHelmetOp(HOB)", "立即运行头盔系统(HOB)"},
                        {"Complete", "安装完成"},
                        {"Server", "中控端"},
                        {"ServerOperater", "中控操作端"},
                        {"Client", "客户端"},
                        {"ClientOperater", "客户端展示"},
                        {"PlayerOperater", "玩家操作端"},
                        {"PayOperater", "支付端"},
                        {"HelmetOperater(HTC)", "头盔系统(HTC)"},
                        {"HelmetOperater(Depoon)", "头盔系统(大鹏)"},
                        {"ManagementTool", "综合管理工具"},
                        {"Extracting:", "正在抽取: "},
                        {"UnZip:", "正在解压:"},
                        {"Background:", "进入后台安装:"},
                        {"Uninstall:", "正在卸载:"},
                        {"Installing:", "正在安装:"},
                        {"Waiting:", "等待"},
                        {"Installed", "安装完毕"}
                    }
                }
            };
        }
    }
}

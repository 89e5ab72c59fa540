using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Configuration;

namespace WindowsApplication1.My {
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class MySettings : System.Configuration.ApplicationSettingsBase {
        private static MySettings defaultInstance = ((MySettings)(System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        private static bool addedHandler;
        private static object addedHandlerLockObject = new object();

        public MySettings() {
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCodeAttribute()]
        private static void AutoSaveSettings(object sender, EventArgs e) {
            if (MyProject.Application.SaveMySettingsOnExit) {
                MySettingsProperty.Settings.Save();
            }
        }
        public static MySettings Default {
            get {
                if ((addedHandler == false)) {
                    lock (addedHandlerLockObject) {
                        if ((MySettings.addedHandler == false)) {
                            MyProject.Application.Shutdown += AutoSaveSettings;
                            MySettings.addedHandler = true;
                        }
                    }
                }
                return MySettings.defaultInstance;
            }
        }
    }
}

namespace WindowsApplication1.My {
    
    [Microsoft.VisualBasic.HideModuleNameAttribute()]
    [StandardModuleAttribute()]
    [DebuggerNonUserCodeAttribute()]
    internal sealed class MySettingsProperty {
        
        [HelpKeywordAttribute("My.Settings")]
        internal static global::WindowsApplication1.My.MySettings Settings {
            get {
                return global::WindowsApplication1.My.MySettings.Default;
            }
        }
    }
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1.My {
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyApplication : WindowsFormsApplicationBase {

        [STAThread]
        [DebuggerHiddenAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static void Main(string[] Args) {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            MyProject.Application.Run(Args);
        }

        [DebuggerStepThroughAttribute()]
        public MyApplication() : base(AuthenticationMode.Windows) {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            this.MainForm = new global::WindowsApplication1.Form1();
        }
    }
}

namespace WindowsApplication1.My {
    [Microsoft.VisualBasic.HideModuleNameAttribute()]
    [StandardModuleAttribute()]
    [GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal sealed class MyProject {
        private static readonly MyApplication m_AppObjectProvider = new MyApplication();

        [HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application {
            [DebuggerHiddenAttribute()]
            get {
                return m_AppObjectProvider;
            }
        }
    }
}

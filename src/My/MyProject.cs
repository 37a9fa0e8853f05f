namespace NETSpeedBoost6.My
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [StandardModule, HideModuleName, CompilerGenerated]
    internal static class MyProject
    {
        // Fields
        private static readonly MyForms m_MyFormsObjectProvider = new MyForms();

        // Methods
        [STAThread]
        internal static void Main()
        {
            Application.Run(new frmmain());
        }

        // Properties
        internal static MyForms Forms
        {
            [DebuggerHidden]
            get
            {
                return m_MyFormsObjectProvider;
            }
        }

        // Nested Types
        internal sealed class MyForms
        {
            // Methods
            [DebuggerHidden]
            private static T Create__Instance__<T>(T Instance) where T : Form, new()
            {
                if ((Instance == null) || Instance.IsDisposed)
                {
                    return Activator.CreateInstance<T>();
                }
                return Instance;
            }

            // Properties
            public frmconfigure frmconfigure
            {
                [DebuggerHidden]
                get
                {
                    this.m_frmconfigure = Create__Instance__<frmconfigure>(this.m_frmconfigure);
                    return this.m_frmconfigure;
                }
            }

            public frmconnection frmconnection
            {
                [DebuggerHidden]
                get
                {
                    this.m_frmconnection = Create__Instance__<frmconnection>(this.m_frmconnection);
                    return this.m_frmconnection;
                }
            }

            public frmoptimize frmoptimize
            {
                [DebuggerHidden]
                get
                {
                    this.m_frmoptimize = Create__Instance__<frmoptimize>(this.m_frmoptimize);
                    return this.m_frmoptimize;
                }
            }

            public frmwelcome frmwelcome
            {
                [DebuggerHidden]
                get
                {
                    this.m_frmwelcome = Create__Instance__<frmwelcome>(this.m_frmwelcome);
                    return this.m_frmwelcome;
                }
            }

            // Fields
            public frmconfigure m_frmconfigure;
            public frmconnection m_frmconnection;
            public frmoptimize m_frmoptimize;
            public frmwelcome m_frmwelcome;
        }
    }
}

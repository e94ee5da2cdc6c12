/*
 * Starts the program: InitSystem runs before FrmMain is built, so settings, language texts and
 * parameter tables are ready for the main form. InitSystem reads the ini settings and the language
 * list, then loads both parameter tables from Param.xml in the program folder. It then opens UDP
 * to the configured laser address and starts the communication thread.
 */
using Obvevia_DLL;
using System;
using System.IO;
using System.Windows.Forms;

namespace GalmeBex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            InitSystem();
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// 启动：读取配置、语言和参数文件，打开与激光器的UDP连接并启动通信线程
        /// </summary>
        public static void InitSystem()
        {
            clsMainControl.ReadIniPara();
            clsMainControl.InitLanguageList();
            clsMainControl.ParamList = clsMainControl.LoadParam(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Param.xml"));
            clsMainControl.BitParamList = clsMainControl.LoadBitParam(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Param.xml"));
            // Only ParamList is tested. When it is null the dictionaries and the read list are
            // skipped, but UDP still opens.
            if (clsMainControl.ParamList != null)
            {
                clsMainControl.InitParamDictionary();
                clsMainControl.InitBitParamDictionary();
                clsMainControl.InitReadConstStateList();
            }
            UDPHelper.Open(clsMainControl.sLaserIP, clsMainControl.iLaserPort);
            CommonThread.Start();
        }
    }
}

using System;
using System.Windows.Forms;

namespace CursorGuide
{
    static class Program
    {
        /// <summary>
        /// The settings, loaded at the start; FormCursorGuide reads, changes and replaces them.
        /// </summary>
        public static Config cfg;

        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            cfg = Config.Read();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormCursorGuide());
        }
    }
}

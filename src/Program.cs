using System;
using System.Windows.Forms;

namespace BRAMETO.ExamClient
{
    public static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(args.Length == 0 ? new ShellForm() : CreateScreen(args[0]));
        }

        /// <summary>
        /// Creates the dialog of that name, or a plain form that holds the view of that name.
        /// </summary>
        public static Form CreateScreen(string name)
        {
            Control screen = (Control)Activator.CreateInstance(typeof(Program).Assembly.GetType(name, true));
            Form form = screen as Form;
            if (form == null)
            {
                form = new Form();
                screen.Dock = DockStyle.Fill;
                form.Controls.Add(screen);
            }
            return form;
        }
    }
}

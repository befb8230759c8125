using System;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    /// <summary>
    /// 作成処理（EXCEL・PDF）中の表示
    /// </summary>
    public partial class Form6_Set_to_exceL : Form
    {
        private Form1 fm1;

        public Form6_Set_to_exceL(Form1 sfm1)
        {
            InitializeComponent();
            fm1 = sfm1;
        }

        private void Form6_Set_to_exceL_Load(object sender, EventArgs e)
        {
            // メッセージを先に表示させてから作成する
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stop first so the work runs only once, even if it outlasts the 100 ms interval.
            timer1.Stop();
            // This runs on the UI thread, so the form closes only after it returns.
            fm1.edit_excel_pdf();
            Close();
        }
    }
}

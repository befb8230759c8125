/*
 * Runs an installer form that copies two folders from the directory it is started in to a chosen
 * drive, then creates desktop shortcuts. Form1_Load lists the drives. The install button works out
 * the source root s_drive and the destination root d_drive, then starts timer1. Each tick stops
 * the timer, runs the one step of run() picked by status, and restarts the timer, so the labels
 * repaint between the OS check, the two folder copies and the shortcut step. After the last step
 * the ticks count down and close the form.
 */
using DesktopShortCut;
using System;
using System.Windows.Forms;

namespace setup
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Step index for run(): 0 checks the OS, 1 and 2 copy the two folders, 3 makes the
        /// shortcuts, 4 starts the countdown, and 5 does nothing.
        /// </summary>
        int status;
        /// <summary>
        /// Once true, timer ticks count down toward closing instead of calling run().
        /// </summary>
        bool end_status;
        int cputype;
        /// <summary>
        /// Source root, replaced on each install click by the part of the current directory that
        /// comes before TMS_QCDIR.
        /// </summary>
        string s_drive = "e:\\";
        /// <summary>
        /// Destination root, reset on each install click. It always ends in a backslash, so folder
        /// names can be appended to it directly.
        /// </summary>
        string d_drive = "d:\\";
        string app_string;
        string lnk_hotkey;
        string lnk_comment;
        string icon_index;
        const string version_msg = "    Ver 1.0.2";
        const string Folder_TMS_QCDIR = "TMS_QCDIR";
        const string Folder_MANUAL = "TMS_QCDIR_マニュアル";
        int timer1_counter;

        public Form1()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            // With no control box, the CLOSE button or the countdown is how the form is closed.
            ControlBox = false;
            this.Text = "";
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            status = 0;
            end_status = false;
            // Keeps the timer off until the install button starts the steps.
            timer1_start(10, false);
            this.label_Midashi.Text = "TMS_QCDIR セットアッププログラム";
            this.label_Midashi.Text += version_msg;
            set_install_drive();
            string str = "セットアップを実行するとTMS_QCDIRフォルダーを作成し、";
            str += "その下にプログラム環境が構築されます。\r\n";
            str += "SUBFolderを設定された場合、そのSUBFolder下に展開されます。\r\n";
            str += "SUBFolderを設定しない場合、指定されたドライブ直下に展開されます。";
            this.textBox_submsg.Text = str;
            this.label_OSsize.Text = "";
            this.label_shortcut_result.Text = "";
            this.label_timer_counter.Text = "";
        }
        private void set_install_drive()
        {
            label_urge_drive.Text = "インストール先ドライブを指定して下さい。";
            //
            string[] list = System.IO.Directory.GetLogicalDrives();
            listBox1.Items.Clear();
            foreach (string str in list)
            {
                listBox1.Items.Add(str);
            }
            // Preselects the first drive so that SelectedItem has a value when the install button
            // reads it.
            listBox1.SelectedIndex = 0;
            textBox_SUB_Folder.Text = "";
        }
        private void button_install_start_Click(object sender, EventArgs e)
        {
            bool status_ok = true;
            string str = listBox1.SelectedItem.ToString();
            // GetLogicalDrives entries end in a backslash, for example "C:\", so the sub folder
            // can be appended with no separator.
            d_drive = str;
            //
            if (textBox_SUB_Folder.Text != "") 
            {
                //SUB_Folder が設定されている
                //ディレクトリの係層部分を除去する
                string[] strs = textBox_SUB_Folder.Text.Split('\\');
                // Rebuilds the sub folder without empty segments. For example, "\data\\app\"
                // splits into "", "data", "", "app", "" and becomes "data\app".
                string temp_str = "";
                for(int i = 0; i < strs.Length; i++)
                {
                    if(strs[i] != "")
                    {
                        if(temp_str != "") { temp_str += "\\"; }
                        temp_str += strs[i];
                    }
                }
                // Input made only of backslashes leaves temp_str empty, so the destination stays
                // the bare drive.
                if(temp_str != "")
                {
                    textBox_SUB_Folder.Text = temp_str;
                    //
                    d_drive += textBox_SUB_Folder.Text;
                    if (!System.IO.Directory.Exists(d_drive))
                    {
                        // The sub folder is created here, before the source check below, so it
                        // remains even if that check stops the install.
                        System.IO.Directory.CreateDirectory(d_drive);
                    }
                    d_drive += "\\";
                }
            }
            //
            //現在のフォルダー位置を取得する
            string temp_curr_directory = System.IO.Directory.GetCurrentDirectory();
            //
            //現在のフォルダー位置からTMS_QCDIRが何文字目にあるか取得する
            int idx = temp_curr_directory.IndexOf(Folder_TMS_QCDIR);
            // For example, a current directory of "E:\TMS_QCDIR\setup" gives idx 3 and s_drive
            // "E:\", keeping the trailing backslash.
            if (idx >= 0)
            {
                //発見したフォルダー位置以前を転送元のドライブとする
                s_drive = temp_curr_directory.Substring(0, idx);
            }
            else
            {
                MessageBox.Show("インストール先フォルダー構成異常です。", "ドライブ指定異常");
                s_drive = temp_curr_directory + "\\";
                status_ok = false;
            }
            //
            if (d_drive.Replace('\\', '/') == s_drive.Replace('\\', '/'))
            {
                MessageBox.Show("インストール先フォルダーが同じです。", "ドライブ指定異常");
                status_ok = false;
            }
            //
            if (status_ok)
            {
                timer1_start(10, true);
            }
        }
        private void run()
        {
            // Each call does exactly one step and advances status, so the sequence only moves
            // forward.
            switch (status)
            {
                default:
                    break;
                case 0:
                    {
                        //check_x64のコードを実行
                        check_x64();
                        status = 1;
                    }
                    break;
                case 1:
                    {
                        //read_allfolderのコードを実行
                        read_allfolder(Folder_TMS_QCDIR);
                        status = 2;
                    }
                    break;
                case 2:
                    {
                        //read_allfolderのコードを実行
                        read_allfolder(Folder_MANUAL);
                        status = 3;
                    }
                    break;
                case 3:
                    {
                        //set_allshortcutのコードを実行
                        set_allshortcut();
                        status = 4;
                    }
                    break;
                case 4:
                    {
                        // Five seconds are shown. The ticks then show 4 through 0 one second apart
                        // and close on the tick after 0.
                        timer1_counter = 5;
                        disp_timer1_counter();
                        end_status = true;
                        status = 5;
                    }
                    break;
            }
        }
        private void timer1_start(int val, bool onoff)
        {
            timer1.Interval = val;
            timer1.Enabled = onoff;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first means the next tick is timed from the end of a step, however long the
            // copy or a message box takes.
            timer1_start(10, false);
            if (!end_status)
            {
                run();
                timer1_start(10, true);
            }
            else
            {
                if(timer1_counter > 0)
                {
                    timer1_counter--;
                    disp_timer1_counter();
                    timer1_start(1000, true);
                }
                else
                {
                    timer1_start(10, false);
                    Close();
                }
            }
        }
        private void disp_timer1_counter()
        {
            label_timer_counter.Text = $"終了します。　{timer1_counter} sec";
        }
        private void read_allfolder(string folder_name)
        {
            // Both roots end in a separator, so plain concatenation gives, for example,
            // "E:\TMS_QCDIR" and "D:\sub\TMS_QCDIR".
            string s_path = s_drive + folder_name;
            string d_path = d_drive + folder_name;
            //
            CopyDirectory(s_path, d_path, true, label_shortcut_result, label_timer_counter);
        }
        /// <summary>
        /// ディレクトリとそのサブディレクトリ内のファイルをコピーする
        /// </summary>
        /// <param name="stSourcePath">コピー元ディレクトリのパス</param>
        /// <param name="stDestPath">コピー先のパス</param>
        /// <param name="bOverwrite">上書きするかどうか</param>
        public void CopyDirectory(string stSourcePath, string stDestPath, bool bOverwrite, Label label_d, Label label_s)
        {
            //コピー先のディレクトリがなければ作成する
            if (System.IO.Directory.Exists(stDestPath) == false)
            {
                // A new directory takes the source directory's attributes.
                System.IO.Directory.CreateDirectory(stDestPath);
                System.IO.File.SetAttributes(stDestPath, System.IO.File.GetAttributes(stSourcePath));
                // A freshly created directory switches on the overwrite branch, and because the
                // flag is passed down, its whole subtree copies that way.
                bOverwrite = true;
            }
            if (bOverwrite == true)
            {
                //コピー元のディレクトリにあるファイルを、コピー先のディレクトリにコピーする
                foreach (string stFileName in System.IO.Directory.GetFiles(stSourcePath))
                {
                    // Only this branch skips files whose names contain "setup" (case-sensitive).
                    // The branch below copies them.
                    if (System.IO.Path.GetFileName(stFileName).IndexOf ("setup") < 0)
                    {
                        string stDestFileName = System.IO.Path.Combine(stDestPath, System.IO.Path.GetFileName(stFileName));
                        if (label_d != null)
                        {
                            label_d.Text = stDestFileName;
                        }
                        if (label_s != null)
                        {
                            label_s.Text = stFileName;
                        }
                        // Copying runs on the UI thread, so the form is repainted here to show the
                        // current file names.
                        this.Update();

                        System.IO.File.Copy(stFileName, stDestFileName, true);
                    }
                }
            }
            else
            {
                //コピー元のディレクトリにあるファイルを、コピー先のディレクトリにコピーする
                foreach (string stFileName in System.IO.Directory.GetFiles(stSourcePath))
                {
                    string stDestFileName = System.IO.Path.Combine(stDestPath, System.IO.Path.GetFileName(stFileName));
                    // Existing destination files are left untouched. Only missing ones are copied.
                    if (System.IO.File.Exists(stDestFileName) == false)
                    {
                        System.IO.File.Copy(stFileName, stDestFileName, false);
                    }
                }
            }
            //コピー元のディレクトリにあるディレクトリについて、再帰を呼び出す
            foreach (string stDirPath in System.IO.Directory.GetDirectories(stSourcePath))
            {
                // Each subdirectory maps to the same name under the destination, and the recursion
                // goes all the way down.
                string stDstDirPath = System.IO.Path.Combine(stDestPath, System.IO.Path.GetFileName(stDirPath));
                //ディレクトリのコピー（再帰を呼び出し）
                CopyDirectory(stDirPath, stDstDirPath, bOverwrite, label_d, label_s);
            }
        }
        private bool check_x64()
        {
            bool ret = false;
            // This tests the operating system, not the process. Both branches build the same
            // executable path.
            if (Environment.Is64BitOperatingSystem == true)
            {
                //64ビットOSで実行されている
                cputype = 64;
                app_string = d_drive + Folder_TMS_QCDIR + "\\TMS_QCDIR_Ver2\\bin\\Release\\TMS_QCDIR_Ver2.exe";
                this.label_OSsize.Text = "このPCは64ビット版OSです。";
                lnk_comment = "64bit版";
                ret = true;
            }
            else
            {
                //32ビットOSで実行されている
                cputype = 32;
                app_string = d_drive + Folder_TMS_QCDIR + "\\TMS_QCDIR_Ver2\\bin\\Release\\TMS_QCDIR_Ver2.exe";
                this.label_OSsize.Text = "このPCは32ビット版OSです。";
                lnk_comment = "32bit版";
                //
                MessageBox.Show("このプログラムは64BIT-CPU環境で作成されました。　　\n\r"+
                                "このパソコンは64BIT-CPUではない様です。\n\r"+
                                "64BIT-CPUに比べ、多少パフォーマンスが落ちる場合が有るかも知れません。", "32BIT-CPU",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                ret = false;
            }
            this.Update();
            return ret;
        }
        private void set_allshortcut()
        {
            // Shows either the number of shortcuts made or the error text.
            this.label_shortcut_result.Text = set_shortcut(d_drive);
        }
        private string set_shortcut(string base_path)
        {
            int count = 0;
            string ret = "";
            try
            {
                //
                string path = base_path + Folder_TMS_QCDIR + "\\TMS_QCDIR_Ver2\\bin\\Release" + "\\TMS_QCDIR_Ver2.exe";
                // If this executable is missing, the constructor throws and the label shows
                // "Error: ..." with no count.
                new Class_DesktopShortcutCreator(Folder_TMS_QCDIR, path, "TMS_QCDIR_Ver2 伝票管理プログラム");
                count++;
                //
                path = base_path + Folder_TMS_QCDIR + "\\Password_requesT\\bin\\Release" + "\\Password_requesT.exe";
                // A failure here leaves the first shortcut already saved on the desktop, while the
                // label reports only the error.
                new Class_DesktopShortcutCreator("パスワード要求", path, "TMS_QCDIR_Ver2 パスワード要求プログラム");
                count++;
                //
                string link_path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                link_path += "\\";
                //
                foreach (string link_name in System.IO.Directory.GetFiles(base_path+ Folder_MANUAL, "*.lnk"
                                                                    , System.IO.SearchOption.AllDirectories))
                {
                    string file_name = System.IO.Path.GetFileName(link_name);
                    //
                    System.IO.File.Copy (link_name, link_path + file_name, true);
                    count++;
                }
                //
                ret = $" {count}件のショートカットを作成しました。";
            }
            catch (Exception ex)
            {
                ret = "Error: " + ex.Message;
            }
            return ret;
        }

        private void textBox_SUB_Folder_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_CLOSE_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

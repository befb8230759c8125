/*
 * Holds the main window for building a quotation-style slip: two grids showing 15 and 30 rows of
 * one 45-row line table, plus customer, own-company, message and date fields. Cell edits, keypad
 * and picker sub-windows, and fixed-row commands (comment, subtotal, tax, total, discount) write
 * into the current grid row. They then rebuild Line_item_tbl from both grids through
 * edit_Line_item_tbl_from_view. edit_Cyouhyou_pagE_View gathers the rows, header, customer and
 * own-company data into one Cyouhyou_pagE, and disp_*_from_tbl methods push a loaded page back
 * onto the screen. Message text for five job modes lives in Msg_item_arry and is swapped into the
 * four message boxes by mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using static Invoice_controll_system.Class_Product_iteM;
using static System.Windows.Forms.Screen;

namespace Invoice_controll_system
{
    /// <summary>
    /// Form1:見積書
    /// </summary>
    /// 
    public partial class Form1 : Form
    {
        /*============================================================================
           フォーム共通の定数・変数
        */
        public string BASE_FOLDER = "FENVINEX";          // 作業フォルダ名
        public bool FreeSpire_use = false;

        /// <summary>
        /// Grid 2 holds 30 rows; grid 1 holds the first 15, so together they cover the 45 rows
        /// given by Cont_disp1_disp2.
        /// </summary>
        private const int Cont_disp2 = 30;               // 表２の行数
        private const int Cont_disp1_disp2 = 45;         // 表１＋表２の行数
        /// <summary>
        /// Used by view_rightview_color: overall row 31 and later get a different background from
        /// earlier rows.
        /// </summary>
        private const int CONT_H_item = 31;              // 31行目以降の色替え
        /// <summary>
        /// Column indexes shared by both grids. Column 0 is the sequence column, which cell
        /// handlers skip, and column 6 holds the row type code (P, C, S, T, W, G or empty).
        /// </summary>
        private const int c_view1 = 0;
        private const int c_Syouhinmei = 1;
        private const int c_Suuryou = 2;
        private const int c_Tani = 3;
        private const int c_Tanka = 4;
        private const int c_Kingaku = 5;
        private const int c_Shubetsu = 6;
        /// <summary>
        /// Indexes into the text-box array returned by get_My_textBox; the order there must match
        /// these values.
        /// </summary>
        private const int my_mycode = 0;
        private const int my_mymsg1 = 1;
        private const int my_mymsg2 = 2;
        private const int my_mymsg3 = 3;
        private const int my_mymsg4 = 4;
        private const int my_mymsg5 = 5;
        private const int my_mykouza2 = 6;
        /// <summary>
        /// my_mykouza2 and my_myinvoice come last, so get_My_data can read mydata[0..6] from boxes
        /// 1..7 in one loop.
        /// </summary>
        private const int my_myinvoice = 7;

        public Class_PropertY Class_property;
        public Class_Log_joB Class_log_job;
        public Class_Listbox_log_controlL Listbox_log_controll;
        public Class_Product_iteM Class_Product_item;
        public Class_My_data_controlL Class_My_data_Controll;
        public Class_User_msg_controlL Class_User_Msg_Controll;
        public Class_Rirekifile_controlL Class_Rirekifile_controll;
        public Class_PrintjoB Class_Printjob;
        public Class_PassworD Class_password;
        private Class_No_FILE_controlL Class_No_FILE_controll;
        private Class_Numbers_converT Class_Numbers_convert = new Class_Numbers_converT();
        private Class_Edit_scalE class_Edit_scalE = new Class_Edit_scalE();

        /// <summary>
        /// Current job mode; its integer value picks which Msg_item_arry slot the four message
        /// boxes show and save.
        /// </summary>
        private JobmodE Jobmode;
        private Msg_iteM[] Msg_item_arry = new Msg_iteM[5];
        private Attri_stR Attri_str = new Attri_stR();
        private Line_para_tbL line_para_tbl;
        public Line_iteM[] Line_item_tbl;
        /// <summary>
        /// Page built by edit_Cyouhyou_pagE_View from the current screen; a new one is made on each
        /// call.
        /// </summary>
        private Class_Product_iteM.Cyouhyou_pagE vpage;
        /// <summary>
        /// Current row per grid, indexed by (int)V_no, so picker and keypad callbacks know which
        /// row to write.
        /// </summary>
        private View_poinT[] vpoint = new View_poinT[2];
        /// <summary>
        /// The grid being edited and its selector; callbacks that write a row go through this pair
        /// rather than naming a grid.
        /// </summary>
        private DataGridView V_view;
        private ViewseL V_no;
        /// <summary>
        /// Maps each grid onto the line table: grid 1 covers table rows 0–14 and grid 2 covers rows
        /// 15–44.
        /// </summary>
        private Disp_positioN[] Disp_position = {
            new Disp_positioN { start_offset = 0, disp_cnt = 15 },
            new Disp_positioN { start_offset = 15, disp_cnt = Cont_disp2 } };
        /// <summary>
        /// Cell alignment per grid column, in column order 0 to 6: sequence, name, quantity, unit,
        /// unit price, amount, type.
        /// </summary>
        private DataGridViewContentAlignment[] al_arr = {
            DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleLeft,
            DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleCenter,
            DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight,
            DataGridViewContentAlignment.MiddleCenter };
        private Color cur_viewline_color = Color.White;

        public string[] str_productgoukei = { "", "" };
        public string[] str_productsyouhizei = { "", "" };
        private int[] denpyou_for_goukei = new int[2];
        private int[] denpyou_for_syouhizei = new int[2];
        private int[] kasan_for_goukei = new int[2];
        private int[] kasan_for_syouhizei = new int[2];
        private int[] zei_ritsu = new int[2];
        private int kasan_for_syoukei, kasan_w_tax, zei_p, grand_total;
        private int use_line_count, set_position, cur_step;
        /// <summary>
        /// last_no_str keeps the sequence text of the last non-empty row found while reading the
        /// grids.
        /// </summary>
        private string last_no_str = "", cur_producttotal = "";

        public string cur_productfilename = "";
        public string cur_excel_N0name = "", cur_excel_N1name = "", cur_excel_S0name = "", cur_excel_S1name = "";
        public string cur_excel_M0name = "", cur_excel_M1name = "", cur_excel_R0name = "", cur_excel_R1name = "";
        public string cur_excel_U0name = "", cur_excel_U1name = "";
        public string cur_pdf_N0name = "", cur_pdf_N1name = "", cur_pdf_S0name = "", cur_pdf_S1name = "";
        public string cur_pdf_M0name = "", cur_pdf_M1name = "", cur_pdf_R0name = "", cur_pdf_R1name = "";
        public string cur_pdf_U0name = "", cur_pdf_U1name = "";
        private Excel_pdf_use_tbL Excel_pdf_use_tbl = new Excel_pdf_use_tbL();

        private My_datE My_date_Mitsumori = new My_datE();
        private My_datE My_date_Ukesyo = new My_datE();
        private My_datE My_date_Nouhin = new My_datE();
        private My_datE My_date_Seikyuu = new My_datE();
        private My_datE My_date_Ryousyuu = new My_datE();

        // サブウインドウ
        private Form3_Rireki fm3;
        private Form22_User_seT fm22_user_set;
        private Form_MSG4_boX fm_MSG4;
        private Form44_SyouhiN fm44_syouhin;
        private Form23_MyfilE fm23_myfile;
        private Form_TenkeY tenkey_box;
        private Form_Tani_seT form_tani_set_box;
        private Form_MaintenancE fm_maintenance;
        private FormC_BackupdeletE fm_BackupdeletE;

        /// <summary>
        /// clr_all_MSG only touches the field-initialised message array, so it can run before
        /// InitializeComponent creates any controls.
        /// </summary>
        public Form1()
        {
            clr_all_MSG();
            InitializeComponent();

            // Each helper receives this form and may use its controls, so they are built after
            // InitializeComponent. The user message file is read right after its controller
            // exists.
            Class_property = new Class_PropertY(this);
            Class_log_job = new Class_Log_joB(this);
            Listbox_log_controll = new Class_Listbox_log_controlL(this);
            Class_password = new Class_PassworD();
            Class_My_data_Controll = new Class_My_data_controlL(this);
            Class_User_Msg_Controll = new Class_User_msg_controlL(this);
            Class_User_Msg_Controll.road_User_msg_file();
            Class_Rirekifile_controll = new Class_Rirekifile_controlL(this);
            Class_Product_item = new Class_Product_iteM(this);
            Class_Printjob = new Class_PrintjoB(this);
            Class_No_FILE_controll = new Class_No_FILE_controlL(this);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Scaling factors are worked out from the form size against the primary screen before
            // the grids are set up.
            class_Edit_scalE.edit_bairitu(Width, Height, PrimaryScreen.Bounds.Width, PrimaryScreen.Bounds.Height);
            clr_Line_item_tbl();
            datagridview_start(ViewseL.View1);
            datagridview_start(ViewseL.View2);
            // Grid 1 is the active grid until a cell of grid 2 is used.
            V_view = dataGridView1;
            V_no = ViewseL.View1;
            start_line_para();

            Re_goukei_button_OFF();
            button_debug1_EIDI();
            disp_Kensaku_button();
            Class_Disp_syouhizei_buttoN disp_syouhizei = new Class_Disp_syouhizei_buttoN(this);
            button_line_syouhizei1.Text = disp_syouhizei.get_ZEIRITSU(1);
            button_line_syouhizei2.Text = disp_syouhizei.get_ZEIRITSU(2);
            Text = Class_property.get_PROGRAM_TITLE();

            // The history and customer forms are created here so later calls such as Form3_stop_if
            // find fm3 already set.
            Form3_set();
            Form22_user_set_set();
            fm_MSG4 = new Form_MSG4_boX(this, null, false);

            // Ends by putting the form into the blank new-slip state, after all helpers and
            // sub-forms exist.
            go_SINKI_proc();
        }

        /*============================================================================
           タイマー：ボタン色戻し、伝票No色
        */
        private void timer2_start(int interval)
        {
            timer2.Interval = interval;
            timer2.Start();
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            button_SINKI_timer2_if();
            button_M_Print_color_if();
            button_U_Print_color_if();
            button_N_Print_color_if();
            button_S_Print_color_if();
            button_R_Print_color_if();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The No-field colour is checked only when the No-file controller reports that a
            // requested check is due for this interval.
            if (Class_No_FILE_controll.check_No_color_timing(timer1.Interval))
            {
                // Pink marks a No already saved for the same customer code; any other result
                // returns the field to white.
                if (Class_No_FILE_controll.check_same_no_user(textBox_No_code.Text, textBox_USER_code.Text))
                {
                    textBox_No_code.BackColor = Color.LightPink;     // 登録済み
                }
                else
                {
                    draw_No_color_normal();
                }
            }
        }
        private void check_No_color_req()
        {
            // Asks the controller to schedule a recheck; the colour changes on a later timer1
            // tick, not here.
            Class_No_FILE_controll.No_color_req_start(timer1.Interval);
        }
        private void draw_No_color_normal()
        {
            textBox_No_code.BackColor = Color.White;
        }
        private void clr_No_code()
        {
            textBox_No_code.Text = string.Empty;
            draw_No_color_normal();
        }
        private void reset_MSG_area()
        {
            clr_all_MSG();
            disp_msg1_msg4(Jobmode);
        }
        private void view_rightview_color()
        {
            for (int i = 0; i < dataGridView2.RowCount; i++)
            {
                // Grid 2 row i is overall row i+16, so rows 0–14 (overall 16–30) are Honeydew and
                // row 15 on (overall 31+) is Aquamarine.
                dataGridView2.Rows[i].DefaultCellStyle.BackColor = (i + 16 < CONT_H_item) ? Color.Honeydew : Color.Aquamarine;
            }
        }
        public string eject_camma(string sstr)
        {
            return new Class_E_kingakU().except_comma(sstr);
        }
        public string get_str_syouhizei(ZeiritsU zeiritsu)
        {
            // ZEIRITSU0 gives the first configured rate; every other value falls through to the
            // second rate, with "%" appended.
            if (zeiritsu == ZeiritsU.ZEIRITSU0)
            {
                return Class_property.get_SYOUHIZEIRITSU0() + "%";
            }
            return Class_property.get_SYOUHIZEIRITSU1() + "%";
        }
        public string get_DotNetZip_msg()
        {
            return "ZIP圧縮には DotNetZip (Ionic.Zip, Microsoft Public License) を使用しています。";
        }
        public string get_closedXML_msg()
        {
            return "EXCEL作成には ClosedXML (MIT License) を使用しています。";
        }
        public void mail_cannot_dialog()
        {
            // The error dialog object is only constructed here; nothing is kept or returned.
            new Class_Err_dialoG("メールを送信できませんでした。\n\nOutlookの設定を御確認下さい。", "メール送信不可", Color.Red);
        }

        /*============================================================================
           data enty from View
        */
        private void ana_line_data_from_view(DataGridView view, int offset, int scnt)
        {
            // Reads scnt grid rows into Line_item_tbl starting at table index offset; callers pass
            // the offsets from Disp_position.
            for (int k = 0; k < scnt; k++)
            {
                var item = new Line_iteM();
                item.str_Para = get_cur_view(view, 6, k);
                item.str_Seq = get_cur_view(view, 0, k);
                item.str_Code = "xxx";
                item.str_Syouhinmei = get_cur_view(view, 1, k);
                item.str_Suuryou = get_cur_view(view, 2, k);
                item.str_Tani = get_cur_view(view, 3, k);
                item.str_Tanka = get_cur_view(view, 4, k);
                // 値引のみフィールドOFF
                if (string.Compare(item.str_Para, Attri_str.Str_W) == 0)
                {
                    // Only discount (W) rows keep the amount column, minus its commas; on all
                    // other rows the amount is left empty and is not stored.
                    item.str_Kingaku = eject_camma(get_cur_view(view, 5, k));
                }
                else
                {
                    item.str_Kingaku = string.Empty;
                }
                // 数値変換
                if (item.str_Suuryou != "")
                {
                    // Quantity and unit price are converted by cv_Numbers, stripped of commas and
                    // written back, so the grid shows the converted value.
                    item.str_Suuryou = Class_Numbers_convert.cv_Numbers(item.str_Suuryou);
                    item.str_Suuryou = eject_camma(item.str_Suuryou);
                    set_cur_view(view, 2, k, item.str_Suuryou);
                }
                if (item.str_Tanka != "")
                {
                    item.str_Tanka = Class_Numbers_convert.cv_Numbers(item.str_Tanka);
                    item.str_Tanka = eject_camma(item.str_Tanka);
                    set_cur_view(view, 4, k, item.str_Tanka);

                }

                // For rows not already S, T, W or G, the type is rebuilt from which fields are
                // filled: name=1, quantity=2, unit=4, unit price=8.
                int wkcode = 0;
                if ((string.Compare(item.str_Para, Attri_str.Str_S) != 0)
                    && (string.Compare(item.str_Para, Attri_str.Str_T) != 0)
                    && (string.Compare(item.str_Para, Attri_str.Str_W) != 0)
                    && (string.Compare(item.str_Para, Attri_str.Str_G) != 0))
                {
                    if (item.str_Syouhinmei != "") { wkcode = wkcode | 1; item.str_Syouhinmei = eject_camma(item.str_Syouhinmei); }
                    if (item.str_Suuryou != "") { wkcode = wkcode | 2; item.str_Suuryou = eject_camma(item.str_Suuryou); }
                    if (item.str_Tani != "") { wkcode = wkcode | 4; item.str_Tani = eject_camma(item.str_Tani); }
                    if (item.str_Tanka != "") { wkcode = wkcode | 8; item.str_Tanka = eject_camma(item.str_Tanka); }
                    // Only 11 (name+quantity+price) and 15 (all four) become product rows P. For
                    // example, name plus quantity gives 3, so C. No fields gives 0 and clears the
                    // type. Any other mix becomes a comment row C.
                    switch (wkcode)
                    {
                        case 0: item.str_Para = string.Empty; break;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10: item.str_Para = Attri_str.Str_C; break;
                        case 11: item.str_Para = Attri_str.Str_P; break;
                        case 12:
                        case 13:
                        case 14: item.str_Para = Attri_str.Str_C; break;
                        case 15: item.str_Para = Attri_str.Str_P; break;
                    }
                }
                // The item is written whether or not it is empty, so each table slot in the range
                // is overwritten on every call.
                Line_item_tbl[offset + k] = item;
                // １行でもデーターがあれば最大行位置を更新する
                if (item.str_Para != string.Empty) { last_no_str = item.str_Seq; }
                // データーが無くても最大行位置を上げる
                set_position++;
            }
        }
        /*============================================================================
           データをView に表示する:"clr_all_view"
        */
        public void clr_all_view()
        {
            // Clears the data columns of all 45 rows and the total box; the sequence column 0 is
            // left as it was.
            clr_cur_view(dataGridView1, 15);
            clr_cur_view(dataGridView2, Cont_disp2);
            textBox_Goukei.Text = string.Empty;
        }
        private void clr_cur_view(DataGridView view, int maxline)
        {
            for (int gridline = 0; gridline < maxline; gridline++)
            {
                // Every column from name through type is blanked for rows 0 to maxline-1; maxline
                // must not exceed the grid's row count.
                view[c_Syouhinmei, gridline].Value = string.Empty;
                view[c_Suuryou, gridline].Value = string.Empty;
                view[c_Tani, gridline].Value = string.Empty;
                view[c_Tanka, gridline].Value = string.Empty;
                view[c_Kingaku, gridline].Value = string.Empty;
                view[c_Shubetsu, gridline].Value = string.Empty;
            }
            //
            view_current_off(view);
        }
        private void view_curent_off_all()
        {
            view_current_off(dataGridView1);
            view_current_off(dataGridView2);
        }
        private void view_current_off(DataGridView view)
        {
            // Clearing CurrentCell leaves no cell selected in this grid.
            view.CurrentCell = null;
        }
        /*============================================================================
          alldataset_to_Syouhin
        */
        public bool edit_Cyouhyou_pagE_View()
        {
            // The line table is rebuilt from the grids first, then a fresh page receives header,
            // customer and own-company data; the method always returns true.
            edit_Line_item_tbl_from_view();         // Line_item
            vpage = new Cyouhyou_pagE();
            edit_HeadeR_from_View(vpage, Jobmode);
            edit_User_iteM_from_View(vpage);
            edit_My_data_iteM_from_View(vpage);

            return true;
        }
        private void edit_HeadeR_from_View(Class_Product_iteM.Cyouhyou_pagE spage, JobmodE jobmode)
        {
            spage.Header.headkey = "H";
            // The No text is passed through size_adjust with the configured code length and
            // written back to the box, so the saved and shown values match.
            textBox_No_code.Text = size_adjust(textBox_No_code.Text, Class_property.get_No_code_size());
            spage.Header.No = textBox_No_code.Text;
            spage.Header.mitsumoritime = My_date_Mitsumori.codetime;
            // Each date with an empty code is saved as Class_property.c_str_nontime instead of an
            // empty string; the same rule applies to all five dates.
            if (spage.Header.mitsumoritime == string.Empty)
            {
                spage.Header.mitsumoritime = Class_property.c_str_nontime;
            }
            spage.Header.ukesyotime = My_date_Ukesyo.codetime;
            if (spage.Header.ukesyotime == string.Empty)
            {
                spage.Header.ukesyotime = Class_property.c_str_nontime;
            }
            spage.Header.nouhintime = My_date_Nouhin.codetime;
            if (spage.Header.nouhintime == string.Empty)
            {
                spage.Header.nouhintime = Class_property.c_str_nontime;
            }
            spage.Header.seikyuutime = My_date_Seikyuu.codetime;
            if (spage.Header.seikyuutime == string.Empty)
            {
                spage.Header.seikyuutime = Class_property.c_str_nontime;
            }
            spage.Header.ryousyuutime = My_date_Ryousyuu.codetime;
            if (spage.Header.ryousyuutime == string.Empty)
            {
                spage.Header.ryousyuutime = Class_property.c_str_nontime;
            }
            // Totals and taxes for the two tax rates come from the denpyou_for_* arrays as integer
            // text.
            spage.Header.goukei0 = denpyou_for_goukei[0].ToString();
            spage.Header.syouhizei0 = denpyou_for_syouhizei[0].ToString();
            spage.Header.goukei1 = denpyou_for_goukei[1].ToString();
            spage.Header.syouhizei1 = denpyou_for_syouhizei[1].ToString();
            // Header message groups map to slots as msg0x←2, msg1x←4, msg2x←0, msg3x←1, msg4x←3;
            // disp_HeadeR_from_tbl applies the reverse mapping.
            spage.Header.msg01 = Msg_item_arry[2].w_msg1;
            spage.Header.msg02 = Msg_item_arry[2].w_msg2;
            spage.Header.msg03 = Msg_item_arry[2].w_msg3;
            spage.Header.msg04 = Msg_item_arry[2].w_msg4;
            spage.Header.msg11 = Msg_item_arry[4].w_msg1;
            spage.Header.msg12 = Msg_item_arry[4].w_msg2;
            spage.Header.msg13 = Msg_item_arry[4].w_msg3;
            spage.Header.msg14 = Msg_item_arry[4].w_msg4;
            spage.Header.msg21 = Msg_item_arry[0].w_msg1;
            spage.Header.msg22 = Msg_item_arry[0].w_msg2;
            spage.Header.msg23 = Msg_item_arry[0].w_msg3;
            spage.Header.msg24 = Msg_item_arry[0].w_msg4;
            spage.Header.msg31 = Msg_item_arry[1].w_msg1;
            spage.Header.msg32 = Msg_item_arry[1].w_msg2;
            spage.Header.msg33 = Msg_item_arry[1].w_msg3;
            spage.Header.msg34 = Msg_item_arry[1].w_msg4;
            spage.Header.msg41 = Msg_item_arry[3].w_msg1;
            spage.Header.msg42 = Msg_item_arry[3].w_msg2;
            spage.Header.msg43 = Msg_item_arry[3].w_msg3;
            spage.Header.msg44 = Msg_item_arry[3].w_msg4;
        }
        private void disp_HeadeR_from_tbl(HeadeR header, JobmodE jobmode)
        {
            // Seq ナンバー
            textBox_No_code.Text = header.No;
            Class_E_kingakU k_str = new Class_E_kingakU();
            // The shown total combines both rate totals through add_str_str and apend_comma; the
            // raw header strings are also kept in str_productgoukei and str_productsyouhizei.
            var str_goukei = add_str_str(header.goukei0, header.goukei1);
            textBox_Goukei.Text = k_str.apend_comma(str_goukei);
            str_productgoukei[0] = header.goukei0;
            str_productgoukei[1] = header.goukei1;
            str_productsyouhizei[0] = header.syouhizei0;
            str_productsyouhizei[1] = header.syouhizei1;
            // The array is replaced, then refilled from the header using the same slot mapping
            // edit_HeadeR_from_View used to write it.
            Msg_item_arry = new Msg_iteM[5];
            Msg_item_arry[2].w_msg1 = header.msg01;
            Msg_item_arry[2].w_msg2 = header.msg02;
            Msg_item_arry[2].w_msg3 = header.msg03;
            Msg_item_arry[2].w_msg4 = header.msg04;
            Msg_item_arry[4].w_msg1 = header.msg11;
            Msg_item_arry[4].w_msg2 = header.msg12;
            Msg_item_arry[4].w_msg3 = header.msg13;
            Msg_item_arry[4].w_msg4 = header.msg14;
            Msg_item_arry[0].w_msg1 = header.msg21;
            Msg_item_arry[0].w_msg2 = header.msg22;
            Msg_item_arry[0].w_msg3 = header.msg23;
            Msg_item_arry[0].w_msg4 = header.msg24;
            Msg_item_arry[1].w_msg1 = header.msg31;
            Msg_item_arry[1].w_msg2 = header.msg32;
            Msg_item_arry[1].w_msg3 = header.msg33;
            Msg_item_arry[1].w_msg4 = header.msg34;
            Msg_item_arry[3].w_msg1 = header.msg41;
            Msg_item_arry[3].w_msg2 = header.msg42;
            Msg_item_arry[3].w_msg3 = header.msg43;
            Msg_item_arry[3].w_msg4 = header.msg44;

        }
        //
        private void edit_User_iteM_from_View(Class_Product_iteM.Cyouhyou_pagE spage)
        {
            // The array gives the box order for the six customer lines; index 4 is the mail
            // address box.
            TextBox[] fc = { textBox_USER1, textBox_USER2,
                             textBox_USER3, textBox_USER4,
                             textBox_USERMAILADDR5, textBox_USER6};
            spage.User_item.headkey = "U";
            spage.User_item.usercode = textBox_USER_code.Text;
            spage.User_item.usermsg1 = fc[0].Text;
            spage.User_item.usermsg2 = fc[1].Text;
            spage.User_item.usermsg3 = fc[2].Text;
            spage.User_item.usermsg4 = fc[3].Text;
            spage.User_item.userMailaddr5 = fc[4].Text;
            spage.User_item.usermsg6 = fc[5].Text;
        }
        private void disp_User_from_tbl(Class_Product_iteM.User_iteM User)
        {
            textBox_USER_code.Text = User.usercode;
            textBox_USER1.Text = User.usermsg1;
            textBox_USER2.Text = User.usermsg2;
            textBox_USER3.Text = User.usermsg3;
            textBox_USER4.Text = User.usermsg4;
            textBox_USERMAILADDR5.Text = User.userMailaddr5;
            textBox_USER6.Text = User.usermsg6;
        }
        public Class_Product_iteM.User_iteM get_cur_USER()
        {
            // Builds a fresh customer item from the boxes each call, with the same fields and key
            // "U" as edit_User_iteM_from_View.
            var suser = new Class_Product_iteM.User_iteM
            {                
                headkey = "U",
                usercode = textBox_USER_code.Text,
                usermsg1 = textBox_USER1.Text,
                usermsg2 = textBox_USER2.Text,
                usermsg3 = textBox_USER3.Text,
                usermsg4 = textBox_USER4.Text,
                userMailaddr5 = textBox_USERMAILADDR5.Text,
                usermsg6 = textBox_USER6.Text
            };
            return suser;
        }
        //
        private void disp_clr_USER_disp()
        {
            textBox_USER_code.Text = string.Empty;
            textBox_USER1.Text = string.Empty;
            textBox_USER2.Text = string.Empty;
            textBox_USER3.Text = string.Empty;
            textBox_USER4.Text = string.Empty;
            textBox_USERMAILADDR5.Text = string.Empty;
            textBox_USER6.Text = string.Empty;
        }
        //
        //
        private void edit_My_data_iteM_from_View(Class_Product_iteM.Cyouhyou_pagE spage)
        {
            spage.My_item.headkey = "M";
            spage.My_item.mycode = get_My_textBox(my_mycode).Text;
            spage.My_item.mymsg1 = get_My_textBox(my_mymsg1).Text;
            spage.My_item.mymsg2 = get_My_textBox(my_mymsg2).Text;
            spage.My_item.mymsg3 = get_My_textBox(my_mymsg3).Text;
            spage.My_item.mymsg4 = get_My_textBox(my_mymsg4).Text;
            spage.My_item.mymsg5 = get_My_textBox(my_mymsg5).Text;
            spage.My_item.kouzamsg = Msg_item_arry[1].w_msg3;
            spage.My_item.setteimsg = get_My_textBox(my_myinvoice).Text;
        }
        private void disp_My_iteM_from_tbl(Class_Product_iteM.My_iteM My_item)
        {
            // The own-company code box is set to a 6-point font in its current family before the
            // code is shown.
            get_My_textBox(my_mycode).Font = new Font(get_My_textBox(my_mycode).Font.FontFamily, 6f);
            get_My_textBox(my_mycode).Text = My_item.mycode;
            get_My_textBox(my_mymsg1).Text = My_item.mymsg1;
            get_My_textBox(my_mymsg2).Text = My_item.mymsg2;
            get_My_textBox(my_mymsg3).Text = My_item.mymsg3;
            get_My_textBox(my_mymsg4).Text = My_item.mymsg4;
            get_My_textBox(my_mymsg5).Text = My_item.mymsg5;
            get_My_textBox(my_mykouza2).Text = My_item.kouzamsg;
            get_My_textBox(my_myinvoice).Text = My_item.setteimsg;
        }
        //---------------------------------------
        // MSG area
        //
        private void clr_all_MSG()
        {
            // Empties all four lines of all five slots; nothing is redrawn here, so callers such
            // as reset_MSG_area display afterwards.
            for(int k_index = 0; k_index < 5; k_index++) 
            { 
                Msg_item_arry[k_index].w_msg1 = string.Empty;
                Msg_item_arry[k_index].w_msg2 = string.Empty;
                Msg_item_arry[k_index].w_msg3 = string.Empty;
                Msg_item_arry[k_index].w_msg4 = string.Empty;
            }
        }
        private void disp_msg1_msg4(JobmodE jobmode)
        {
            // Shows the slot whose index equals the job mode's integer value.
            textBox_MSG1.Text = Msg_item_arry[(int)jobmode].w_msg1;
            textBox_MSG2.Text = Msg_item_arry[(int)jobmode].w_msg2;
            textBox_MSG3.Text = Msg_item_arry[(int)jobmode].w_msg3;
            textBox_MSG4.Text = Msg_item_arry[(int)jobmode].w_msg4;
        }
        //
        private void save_Msg_item_array_1_4(JobmodE s_jobmode)
        {
            // Copies the four message boxes back into the given mode's slot; call it before
            // switching Jobmode or the edits are lost.
            save_Msg_item_array_1(s_jobmode);
            save_Msg_item_array_2(s_jobmode);
            save_Msg_item_array_3(s_jobmode);
            save_Msg_item_array_4(s_jobmode);
        }
        private void save_Msg_item_array_1(JobmodE s_jobmode)
        {
            Msg_item_arry[(int)s_jobmode].w_msg1 = textBox_MSG1.Text;
        }
        private void save_Msg_item_array_2(JobmodE s_jobmode)
        {
            Msg_item_arry[(int)s_jobmode].w_msg2 = textBox_MSG2.Text;
        }
        private void save_Msg_item_array_3(JobmodE s_jobmode)
        {
            Msg_item_arry[(int)s_jobmode].w_msg3 = textBox_MSG3.Text;
        }
        private void save_Msg_item_array_4(JobmodE s_jobmode)
        {
            Msg_item_arry[(int)s_jobmode].w_msg4 = textBox_MSG4.Text;
        }
        //

        /*============================================================================
         *          とりかえ操作：トランザクションフォームの開始
         */
        //
        private void Form3_stop_if()
        {
            // fm3 is created in Form3_set during Form1_Load, so it is not null by the time this is
            // called.
            if (fm3.Visible)
            {
                fm3.Close();
            }
        }
        private void Form3_start()
        {
            // A new history form is made on each start rather than reusing the old one.
            Form3_set();
            fm3.Show();
        }
        private void Form3_set()
        {
            fm3 = new Form3_Rireki(this);
            fm3.StartPosition = FormStartPosition.CenterScreen;
        }
        /*
        ******************************************************************
      ==============================================================
                   品物データー設定
        ==============================================================
      ******************************************************************/
        //
        // 既存の品物選択ウインドウの停止処理
        // 
        private void Form44_syouhin_stop_if()
        {
            // The picker is closed and dropped only while visible; a hidden instance is left in
            // place.
            if (fm44_syouhin != null)
            {
                if (fm44_syouhin.Visible)
                {
                    fm44_syouhin.Visible = false;
                    fm44_syouhin.Enabled = false;
                    fm44_syouhin.Close();
                    fm44_syouhin = null;
                }
            }
        }
        // 品物選択ウインドウ設定     
        //
        private void Form44_syouhin_set()
        {
            // Each product selection creates a new picker; it returns its choice through
            // set_syouhin_from_Form44.
            fm44_syouhin = new Form44_SyouhiN(this, true);
            fm44_syouhin.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        ///        品物入力開始
        /// </summary>
        /// <param name="srow">TBLの行</param>
        /// <param name="viewno">表（１or２）</param>
        private void SyouhiN_input_job(int srow, ViewseL viewno)
        {
            // Any open history form and product picker are closed first, so only one picker is
            // open.
            Form3_stop_if();
            Form44_syouhin_stop_if();
            Form44_syouhin_set();
            fm44_syouhin.Show();
        }
        //
        public void set_syouhin_from_Form44(Class_Syouhin_controlL.Syouhin_iteM sitem)
        {
            // EndEdit commits any cell in edit before the row is written, so the pending edit does
            // not overwrite these values.
            V_view.EndEdit();
            V_view[c_Syouhinmei, vpoint[(int)V_no].row].Value = sitem.syouhinmei;
            V_view[c_Tani, vpoint[(int)V_no].row].Value = sitem.tanni;
            V_view[c_Tanka, vpoint[(int)V_no].row].Value = sitem.tanka;
            // The row becomes a product row, and focus moves to its quantity cell so the user can
            // enter the count next.
            V_view[c_Shubetsu, vpoint[(int)V_no].row].Value = "P";
            V_view.Focus ();
            V_view.CurrentCell = V_view[c_Suuryou, vpoint[(int)V_no].row];
        }


        /*
        ******************************************************************
      ==============================================================
                   数量設定
        ==============================================================
      ******************************************************************/
        //
        public int set_suuryou(string sstr)
        {
            DataGridView wkview;

            // The grid is chosen from V_no: value 0 (c_view1) is grid 1, anything else grid 2. The
            // row comes from vpoint for that grid.
            if ((int)V_no == c_view1)
            {
                wkview = dataGridView1;
            }
            else
            {
                wkview = dataGridView2;
            }
            wkview.EndEdit();
            wkview[c_Suuryou, vpoint[(int)V_no].row].Value = sstr;
            // After the quantity is written, the line table is rebuilt and the keypad window
            // closed; the return value is always 1.
            edit_Line_item_tbl_from_view();
            clrif_tenkey_box();
            return 1;
        }

        /// <summary>
        ///         数量入力開始
        /// </summary>
        /// <param name="srow">TBLの行</param>
        /// <param name="viewno">表（１or２）</param>
        /// 
        private void SuuryoU_input_job(int srow, ViewseL viewno)
        {
            // The keypad calls set_suuryou with the entered text; the srow and viewno arguments
            // are not read here.
            Func<string, int> functenkey = new Func<string, int>(set_suuryou);
            tenkey_box = new Form_TenkeY(1, functenkey);
            tenkey_box.Show();
        }
        //
        public void clrif_tenkey_box()
        {
            if (tenkey_box != null)
            {
                // The keypad is closed if it is enabled or visible, then the reference is cleared
                // so a new one is made next time.
                if ((tenkey_box.Enabled) || (tenkey_box.Visible))
                {
                    tenkey_box.Visible = false;
                    tenkey_box.Enabled = false;
                    tenkey_box.Close();
                    tenkey_box = null;
                }
            }
        }
        /*
        ******************************************************************
      ==============================================================
                   単位設定
        ==============================================================
      ******************************************************************/
        private void clrif_form_tani_set_box()
        {
            if (form_tani_set_box != null)
            {
                if ((form_tani_set_box.Visible) || (form_tani_set_box.Enabled))
                {
                    form_tani_set_box.Visible = false;
                    form_tani_set_box.Enabled = false;
                    form_tani_set_box.Close();
                    form_tani_set_box = null;
                }
            }
        }
        //
        public int set_tani(string sstr)
        {
            DataGridView wkview;

            if ((int)V_no == c_view1) { wkview = dataGridView1; }
            else { wkview = dataGridView2; }
            wkview.EndEdit();
            // Only writes the unit cell; the line table is not rebuilt here and the return value
            // is always 1.
            wkview[c_Tani, vpoint[(int)V_no].row].Value = sstr;
            return 1;
        }
        /// <summary>
        ///         単位入力開始
        /// </summary>
        /// <param name="srow">TBLの行</param>
        /// <param name="viewno">表（１or２）</param>
        /// 
        private void Tani_input_job(int srow, ViewseL viewno)
        {
            Func<string, int> functenkey = new Func<string, int>(set_tani);
            //
            form_tani_set_box = new Form_Tani_seT(this, functenkey);
            form_tani_set_box.StartPosition = FormStartPosition.CenterScreen;
            form_tani_set_box.Show();
        }
        /*
        ******************************************************************
      ==============================================================
                  単価入力
        ==============================================================
      ******************************************************************/
        //
        public int set_tanka(string sstr)
        {
            DataGridView wkview;

            if ((int)V_no == c_view1)
            {
                wkview = dataGridView1;
            }
            else
            {
                wkview = dataGridView2;
            }
            wkview.EndEdit();
            wkview[c_Tanka, vpoint[(int)V_no].row].Value = sstr;
            // The line table is rebuilt after the price is written; the keypad is not closed here.
            edit_Line_item_tbl_from_view();
            return 1;

        }
        /// <summary>
        ///             単価入力開始 
        /// </summary>
        /// <param name="srow">TBLの行</param>
        /// <param name="viewno">表（１or２）</param>
        /// 
        private void Tanka_input_job(int srow, ViewseL viewno)
        {
            Func<string, int> functenkey = new Func<string, int>(set_tanka);
            // Shares the tenkey_box field with quantity input, so opening one keypad replaces the
            // reference to any other.
            tenkey_box = new Form_TenkeY(1, functenkey);
            tenkey_box.Show();
        }
        //
        /* ----------------------------
            数量・単価修正後の金額を表示
        ---------------------------- */
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            // Commits each change at once so the cell's Value is current when CellLeave
            // recalculates the amount.
            if (view.IsCurrentCellDirty)
            {
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        private void dataGridView2_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            if (view.IsCurrentCellDirty)
            {
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        // 表１
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            int selct_row = e.RowIndex;
            // Leaving any column except the sequence column recomputes that row's amount and then
            // the totals through Re_goukei_if.
            if(e.ColumnIndex > 0)
            {
                //             
                muth_kingaku_cur_view(dataGridView1, selct_row);
                //             
                Re_goukei_if();
            }
        }
        // 表２
        private void dataGridView2_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            int selct_row = e.RowIndex;
            if(e.ColumnIndex > 0)
            {
                //             
                muth_kingaku_cur_view(dataGridView2, selct_row);
                //             
                Re_goukei_if();
            }
        }
        private string muth_kingaku_cur_view(DataGridView view, int selrow)
        {
            string w_rstr = string.Empty;
            try
            {
                // For non-discount rows, the amount is quantity × unit price once both are filled;
                // with either empty, the row is left unchanged and an empty string is returned.
                if (string.Compare(get_cur_view(view, c_Shubetsu, selrow), Attri_str.Str_W) != 0)
                {
                    string w_rstr1 = get_cur_view(view, c_Suuryou, selrow);
                    string w_rstr2 = get_cur_view(view, c_Tanka, selrow);
                    if ((w_rstr1 != "") && (w_rstr2 != ""))
                    {
                        w_rstr1 = Class_Numbers_convert.cv_Numbers(w_rstr1);
                        w_rstr2 = Class_Numbers_convert.cv_Numbers(w_rstr2);
                        // Converted values are written back before parsing, so the grid shows what
                        // was multiplied.
                        set_cur_view(view, c_Suuryou, selrow, w_rstr1);
                        set_cur_view(view, c_Tanka, selrow, w_rstr2);
                        double wx1 = double.Parse(w_rstr1);
                        double wx2 = double.Parse(w_rstr2);
                        // The product is cast to int, which drops the fraction: 2.5 × 3 = 7.5 is
                        // stored as 7.
                        int wx3 = (int)(wx1 * wx2);
                        w_rstr = string.Format("{0}", wx3);
                        Class_E_kingakU wk0 = new Class_E_kingakU();
                        w_rstr = wk0.apend_comma(w_rstr);
                        set_cur_view(view, c_Kingaku, selrow, w_rstr);
                    }
                }
                else
                {
                    // 値引の時の戻り処理
                    w_rstr = get_cur_view(view, c_Kingaku, selrow);
                    // For a discount row, the amount text is only parsed to check it is numeric; a
                    // parse failure goes to the catch block.
                    double wx = double.Parse(w_rstr);
                }
                return w_rstr;
            }
            catch
            {
                // Any failure shows an error with the 1-based row number (row index 4 is reported
                // as row 5) and returns an empty string.
                string w_str = string.Format("入力値に異常があります！\u3000 {0}行目", selrow + 1);
                Class_Err_dialoG cls = new Class_Err_dialoG(w_str, "操作エラー");
                return string.Empty;
            }

        }
        /*
        ******************************************************************
      ==============================================================
                  コメント処理
        ==============================================================
      ******************************************************************/
        //
        public void Comment_syori(string s_comment)
        {
            // Writes the comment into the current row as type C with empty numbers, then rebuilds
            // the line table.
            set_constant(s_comment, "", "C");

            edit_Line_item_tbl_from_view();
        }
        /*
      ******************************************************************
    ==============================================================
                 小計処理
      ==============================================================
    ******************************************************************/
        //
        public void Syoukei_syori()
        {
            // The subtotal row gets a fixed label and type S; ana_line_data_from_view keeps S rows
            // as they are.
            set_constant("\u3000\u3000小\u3000\u3000計\u3000\u3000", "", "S");

            edit_Line_item_tbl_from_view();
        }
        /*
      ******************************************************************
    ==============================================================
                 消費税処理
      ==============================================================
    ******************************************************************/
        //
        public void Syouhizei_syori(int para)
        {
            string str3;
            //
            if (para == 1)
            {
                str3 = Class_property.get_SYOUHIZEIRITSU0();
            }
            else
            {
                str3 = Class_property.get_SYOUHIZEIRITSU1();
            }
            str3 = str3 + "%";
            set_constant("\u3000\u3000消\u3000費\u3000税\u3000\u3000", str3, "T");
            edit_Line_item_tbl_from_view();
        }
        /*
      ******************************************************************
    ==============================================================
                 合計処理
      ==============================================================
    ******************************************************************/
        //
        //
        public void Goukei_syori()
        {
            // Marks the current row as the grand total row, type G, with no amount stored in the
            // grid.
            set_constant("\u3000\u3000合\u3000\u3000計\u3000\u3000", string.Empty, "G");
            edit_Line_item_tbl_from_view();
        }
        /*
      ******************************************************************
    ==============================================================
                 小計  定数設定処理
      ==============================================================
    ******************************************************************/
        //
        private void set_constant(string comment, string str3, string para)
        {
            // Shared writer for fixed rows: str3 goes into the unit column, quantity, price and
            // amount are blanked, and para becomes the row type.
            V_view.EndEdit();
            V_view[c_Syouhinmei, vpoint[(int)V_no].row].Value = comment;
            V_view[c_Suuryou, vpoint[(int)V_no].row].Value = string.Empty;
            V_view[c_Tani, vpoint[(int)V_no].row].Value = str3;
            V_view[c_Tanka, vpoint[(int)V_no].row].Value = string.Empty;
            V_view[c_Kingaku, vpoint[(int)V_no].row].Value = string.Empty;
            V_view[c_Shubetsu, vpoint[(int)V_no].row].Value = para;
        }
        //

        public void Linereset_syori()
        {
            // Empty type and text turn the current row back into a blank row.
            set_constant(string.Empty, string.Empty, string.Empty);
            edit_Line_item_tbl_from_view();
        }

        /*
      ******************************************************************
    ==============================================================
                 値引処理
      ==============================================================
    ******************************************************************/
        //
        public void Nebiki_syori(string nebikigaku)
        {
            // After the discount row is written and the table rebuilt, both grids are redrawn from
            // the table using the same 0/15 offsets as Disp_position.
            set_constant2("\u3000\u3000値\u3000\u3000引\u3000\u3000", nebikigaku, "W");

            edit_Line_item_tbl_from_view();
            //view 
            disp_view_allitem(dataGridView1, 0, 15);
            disp_view_allitem(dataGridView2, 15, Cont_disp2);
        }

        /*
      ******************************************************************
    ==============================================================
                 値引 定数設定処理
      ==============================================================
    ******************************************************************/
        //
        private void set_constant2(string comment, string nebiki, string para)
        {
            clrif_tenkey_box();
            //
            string str3 = nebiki;
            // A value the converter reads as greater than zero gets a leading minus, so "500" is
            // stored as "-500"; any other value is written as given.
            if (new Class_Cv_int_from_stR(nebiki).d_int > 0)
            {
                str3 = "-" + nebiki;
            }
            V_view.EndEdit();
            V_view[c_Syouhinmei, vpoint[(int)V_no].row].Value = comment;
            V_view[c_Suuryou, vpoint[(int)V_no].row].Value = string.Empty;
            V_view[c_Tani, vpoint[(int)V_no].row].Value = string.Empty;
            V_view[c_Tanka, vpoint[(int)V_no].row].Value = string.Empty;
            V_view[c_Kingaku, vpoint[(int)V_no].row].Value = str3;
            V_view[c_Shubetsu, vpoint[(int)V_no].row].Value = para;
        }
        /*
      ******************************************************************
    ==============================================================
                        画面エントリー処理
      ==============================================================
    ******************************************************************/

        //
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            entory_CellEnter(dataGridView1, e);
        }
        //
        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            entory_CellEnter(dataGridView2, e);
        }
        private void entory_CellEnter(DataGridView view, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            int index2 = e.ColumnIndex;
            // Column 0 is skipped. Name and unit columns switch the input method to Hiragana, and
            // numeric columns turn it off.
            if (index2 > 0)
            {
                if ((index2 == c_Syouhinmei) || (index2 == c_Tani))
                {
                    view.ImeMode = ImeMode.Hiragana;
                }
                else
                {
                    view.ImeMode = ImeMode.Disable;
                }
                // The cell text is read here but not used further.
                string sstr2 = get_cur_view(view, index2, index);
            }
        }

        private void textBox_USER1_TextChanged(object sender, EventArgs e)
        {
        }
        //
        private void textBox_MYcode_MouseDown(object sender, MouseEventArgs e)
        {
            My_select_entry(textBox_MYcode, e);
        }
        private void textBox_MYNAME_1_MouseDown(object sender, MouseEventArgs e)
        {
            My_select_entry(textBox_MYNAME_1, e);
        }

        private void textBox_MYNAME_2_MouseDown(object sender, MouseEventArgs e)
        {
            My_select_entry(textBox_MYNAME_2, e);
        }

        private void textBox_MYNAME_3_MouseDown(object sender, MouseEventArgs e)
        {
            My_select_entry(textBox_MYNAME_3, e);
        }

        private void textBox_MYNAME_4_MouseDown(object sender, MouseEventArgs e)
        {
            My_select_entry(textBox_MYNAME_4, e);
        }

        private void textBox_MYNAME_5_MouseDown(object sender, MouseEventArgs e)
        {
            My_select_entry(textBox_MYNAME_5, e);
        }
        private void textBox_MYInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            My_select_entry(textBox_MYInvoice, e);
        }

        private void My_select_entry(TextBox b, MouseEventArgs e)
        {
            // Shortcuts are turned off on the box. A right click opens the own-company list, which
            // returns its choice through set_My_data.
            b.ShortcutsEnabled = false;
            //          
            if (e.Button == MouseButtons.Right)
            {
                //
                Func<Class_My_data_controlL.Class_My_data_iteM, int> functitem;
                functitem = new Func<Class_My_data_controlL.Class_My_data_iteM, int>(set_My_data);
                //
                fm23_myfile = new Form23_MyfilE(this, true, functitem);
                //
                fm23_myfile.StartPosition = FormStartPosition.CenterScreen;
                //
                fm23_myfile.Show();

            }
        }
        //
        private TextBox get_My_textBox(int index)
        {
            // The array order must match the my_* constants: index 0 is the code box and 6 and 7
            // are the bank and invoice boxes.
            TextBox[] ftb = { textBox_MYcode,
                              textBox_MYNAME_1,
                              textBox_MYNAME_2,
                              textBox_MYNAME_3,
                              textBox_MYNAME_4,
                              textBox_MYNAME_5,
                              textBox_MYkouza2,
                              textBox_MYInvoice};
            return ftb[index];
        }
        //
        // 自社コード関係処理
        //
        public bool disp_fm1_PRIORITY_MYCODE()
        {
            bool bwk = false;
            // The preferred own-company code from settings is sized like stored codes. A negative
            // index from the lookup leaves the boxes as they are and returns false.
            string wk_s = input_Mycode_PRIORITY();
            int wk_i = Class_My_data_Controll.get_cur_index(wk_s);
            //
            if (wk_i >= 0)
            {
                bwk = set_My_data_by_index(wk_i);
            }
            return bwk;
        }
        //
        public Class_My_data_controlL.Class_My_data_iteM get_item_PRIORITY_MYCODE()
        {
            Class_My_data_controlL.Class_My_data_iteM wk_mydata;
            wk_mydata = new Class_My_data_controlL.Class_My_data_iteM();
            //
            string wk_s = input_Mycode_PRIORITY();
            int wk_i = Class_My_data_Controll.get_cur_index(wk_s);
            //
            wk_mydata = Class_My_data_Controll.get_cur_My_data_iteM(wk_i);
            return wk_mydata;
        }
        //
        public string input_Mycode_PRIORITY()
        {
            // The stored code is sized with the same length as get_cur_dispMycode, so the two can
            // be compared.
            string wk = Class_property.get_PRIORITY_MYCODE();
            //
            wk = size_adjust(wk, Class_property.get_Size_My_filE_code());
            //
            return wk;
        }
        private bool set_My_data_by_index(int s_index)
        {
            bool bwk;
            Class_My_data_controlL.Class_My_data_iteM wk_mydata = 
                Class_My_data_Controll.get_cur_My_data_iteM(s_index);
            // A null entry for the index clears the own-company boxes and reports false.
            if (wk_mydata != null)
            {
                set_My_data(wk_mydata);
                bwk = true;
            }
            else
            {
                clr_disp_MY();
                bwk = false;
            }
            return bwk;
        }

        public int set_My_data(Class_My_data_controlL.Class_My_data_iteM item)
        {
            get_My_textBox(my_mycode).Text = item.codeno;
            // mydata[0..4] are the five name lines, mydata[5] the bank line and mydata[6] the
            // invoice line, in the order get_My_data reads them back.
            get_My_textBox(my_mymsg1).Text = item.mydata[0];
            get_My_textBox(my_mymsg2).Text = item.mydata[1];
            get_My_textBox(my_mymsg3).Text = item.mydata[2];
            get_My_textBox(my_mymsg4).Text = item.mydata[3];
            get_My_textBox(my_mymsg5).Text = item.mydata[4];
            get_My_textBox(my_mykouza2).Text = item.mydata[5];
            get_My_textBox(my_myinvoice).Text = item.mydata[6];
            // 振込先登録番号を振り込み先に設定する
            Msg_item_arry[1].w_msg3 = item.mydata[5];
            return 0;
        }
        public Class_My_data_controlL.Class_My_data_iteM  get_My_data()
        {
            Class_My_data_controlL.Class_My_data_iteM item = 
                new Class_My_data_controlL.Class_My_data_iteM();
            item.codeno = get_My_textBox(my_mycode).Text;
            // Reads boxes 1–7 into mydata[0..6], mirroring the order set_My_data writes them.
            for (int i = 0; i < 7; i++)
            {
                item.mydata[i] = get_My_textBox(i+1).Text;
            }
            return item;
        }

        public string get_cur_dispMycode()
        {
            return size_adjust(get_My_textBox(my_mycode).Text, Class_property.get_Size_My_filE_code());
        }
        /// <summary>
        ///     自社名表示クリア
        /// </summary>
        public void clr_disp_MY()
        {
            // Clears the code, the five name lines and the invoice box; the bank box is not in
            // this list.
            get_My_textBox(my_mycode).Text = string.Empty;
            get_My_textBox(my_mymsg1).Text = string.Empty;
            get_My_textBox(my_mymsg2).Text = string.Empty;
            get_My_textBox(my_mymsg3).Text = string.Empty;
            get_My_textBox(my_mymsg4).Text = string.Empty;
            get_My_textBox(my_mymsg5).Text = string.Empty;
            get_My_textBox(my_myinvoice).Text = string.Empty;
        }
        /*
        ******************************************************************
      ==============================================================
                  新規受取処理
        ==============================================================
      ******************************************************************/
        //
        private void button_SINKI_Click(object sender, EventArgs e)
        {
            go_SINKI_proc();
        }

        private void go_SINKI_proc()
        {
            // Flashes the New button; the new-slip steps below run in this order.
            button_SINKI_timer2_start();
            //
            disp_clr_USER_disp();
            // No clear
            clr_No_code();
            // MSG area
            reset_MSG_area();
            // 自社自動表示
            disp_fm1_PRIORITY_MYCODE();

            // Lineclear
            clr_all_view();
            // 見積日
            set_mitsumoribi_today();
            // 見積書モード
            set_mitsumorisyo_mode();
            // 受書日
            load_time_Ukebi("");
            // 納品日
            load_time_Nouhinbi("");
            // 請求日
            load_time_Seikyuubi("");
            // 領収書日
            load_time_Ryousyuubi("");
        }
        private void button_SINKI_timer2_start()
        {
            // Aqua marks the button as just pressed; timer2 fires once after 500 ms to restore it.
            button_SINKI.BackColor = Color.Aqua;
            timer2_start(500);
        }
        private void button_SINKI_timer2_if()
        {
            // The colour is reset only if it is still Aqua, so a colour set in between is left as
            // it is.
            if (button_SINKI.BackColor == Color.Aqua)
            {
                button_SINKI.BackColor = Color.White;
            }
        }

    }
}

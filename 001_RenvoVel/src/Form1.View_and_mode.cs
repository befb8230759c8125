/*
 * Builds and drives the two invoice line grids on the main form, along with the document-type
 * buttons, the customer fields and the totals. datagridview_start lays out either grid. Mouse
 * handlers record the clicked grid and cell in V_view, V_no and vpoint, then start the matching
 * per-column input job. The mode buttons switch Jobmode, which saves the outgoing mode's lines
 * first, and then recolour the title box and the grids. edit_Line_item_tbl_from_view recalculates
 * everything in a fixed order: it reads both grids into Line_item_tbl, totals the rows with
 * edit_kingaku, writes the amounts back and shows the grand total.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Invoice_controll_system
{
    public partial class Form1 : Form
    {
        

        //サブウインドウ部品変数

        /*************************************************************
            初　期　化
        *************************************************************/

        /*
        0                 22                    45
        |-1------3-4---5---|-1------3-4-----5----|
        |-----2------------|-----2---------------|
        */
        private void datagridview_start(ViewseL sel)
        {
            // Index into Disp_position and vpoint-style per-grid arrays: 0 for the first grid, 1
            // for the second.
            int view_p;
            DataGridView gview;

            if (sel == ViewseL.View1)
            {
                gview = dataGridView1;
                view_p = 0;
            }
            else
            {
                gview = dataGridView2;
                view_p = 1;
            }
            // disp_cnt is how many rows this grid gets. start_offset shifts the SEQ numbers, so
            // the second grid can continue where the first one stops.
            int disp_lines = Disp_position[view_p].disp_cnt;

            int start_pointer = Disp_position[view_p].start_offset;
            float fontsz = 12f;
            if (class_Edit_scalE.bairitu != 1)
            {
                //解像度scale有り、フォントサイズを調整する
               fontsz = fontsz * (float)class_Edit_scalE.bairitu;
            }
            // Font size scales with bairitu. For example, a factor of 1.25 turns the base 12 into
            // 15.
            gview.DefaultCellStyle.Font = new Font("MS ゴシック", fontsz );
            gview.ColumnHeadersVisible = true;
            gview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gview.RowHeadersVisible = false;  //行ヘッダを非表示にする

            int viewwidth = gview.Width;
            // Row height follows the same scaling as the font. The (int) cast truncates, so a
            // height of 25 at 1.25 gives 31.
            int cont_h = Class_property.get_VIEW_ITEM_HEIGHT();
            if (1.0f != class_Edit_scalE.bairitu)
            {
                cont_h = (int)(cont_h * class_Edit_scalE.bairitu);   //修正値で計算
            }

            gview.RowTemplate.Height = cont_h;

            gview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header is half again as tall as a data row. A scaled row of 20 gives a 30-pixel
            // header. The size mode is set to EnableResizing before the height is assigned and to
            // DisableResizing after it.
            cont_h += cont_h / 2;
            gview.ColumnHeadersHeight = cont_h;
         
            gview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            int view_columns = 7;
            string[] labelname = { "SEQ", "商品名", "数量", "単位", "単価", "金額", "" };
            // Relative column weights that sum to 168. Each column gets viewwidth*weight/168 in
            // integer math, so with viewwidth 840 SEQ is 60 and 商品名 is 320. Truncation can leave
            // the columns a few pixels short of the grid width.
            int[] col_witdh = { 12, 64, 18, 18, 24, 30, 2 };
            int width_total = 0;
            for (int i = 0; i < view_columns; i++)
            {
                width_total += col_witdh[i];
            }
            // The grid must already have at least seven columns, because columns 0 to 6 are
            // indexed directly. al_arr must hold at least seven alignments.
            for (int i = 0; i < view_columns; i++)
            {
                gview.Columns[i].HeaderText = labelname[i];
                gview.Columns[i].Width = viewwidth * col_witdh[i] / width_total;
                gview.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gview.Columns[i].DefaultCellStyle.Alignment = al_arr[i];
            }

            // The column at c_Shubetsu holds the line's attribute code (str_Para). It is kept in
            // the grid but never shown.
            gview.Columns[c_Shubetsu].Visible = false;

            //属性（アトリビュ－－ト・タグ）が Jobモードによって変わりうる
            gview.RowsDefaultCellStyle.BackColor = cur_viewline_color;

            gview.AlternatingRowsDefaultCellStyle.BackColor = Color.White;

            // One Syouhin_view_iteM is reused for every row. Only Seqno changes per row, so every
            // other cell gets the same item values.
            Syouhin_view_iteM Viewitem = new Syouhin_view_iteM();
            //指定行数設定  表示対象だけ挿入する
            for (int i = 1; i <= disp_lines; i++)
            {
                // Row i shows SEQ i+start_offset. With an offset of 15, the first row of that grid
                // is numbered 16.
                Viewitem.Seqno = i + start_pointer;
                gview.Rows.Add(Viewitem.Seqno,
                               Viewitem.item.syouhinmei,
                               Viewitem.item.suuryou,
                               Viewitem.item.tanni,
                               Viewitem.item.tanka,
                               Viewitem.item.kingaku);
                //色を変える
                if (Viewitem.Seqno< 16)  //15行以下
                {
                    // A row-level DefaultCellStyle outranks RowsDefaultCellStyle and
                    // AlternatingRowsDefaultCellStyle. The band colour set here is what these rows
                    // display. Rows up to SEQ 15 are white, SEQ 16 up to CONT_H_item-1 are
                    // Honeydew, and the rest are Aquamarine.
                    gview.Rows[i-1].DefaultCellStyle.BackColor = Color.White;
                }
                else if (Viewitem.Seqno > 15 & Viewitem.Seqno < CONT_H_item) //16行目から30行
                {
                    gview.Rows[i - 1].DefaultCellStyle.BackColor = Color.Honeydew;
                }
                else   //31以降
                {
                    gview.Rows[i - 1].DefaultCellStyle.BackColor = Color.Aquamarine ;
                }
            }


            //順列Noを中央付けする
            gview.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            gview.AllowUserToAddRows = false;
            // The first grid at unscaled size shows all of its rows without scrolling, so scroll
            // bars are removed and the last row is frozen. disp_lines must be at least 1 for that
            // index. When scaled, and always for the second grid, vertical scrolling stays on.
            if (sel == ViewseL.View1)
            {
                if (class_Edit_scalE.bairitu == 1f)
                {
                    //スクロールバーを表示させない スクロール不要
                    gview.ScrollBars = ScrollBars.None;
                    gview.AllowUserToAddRows = false;
                    gview.Rows[disp_lines - 1].Frozen = true;
                }
                else
                {
                    gview.ScrollBars = ScrollBars.Vertical;
                    gview.AllowUserToAddRows = false;
                }
            }
            else
            {
                gview.ScrollBars = ScrollBars.Vertical;
                gview.AllowUserToAddRows = false;
            }

            // Clearing CurrentCell leaves no cell selected after the rebuild.
            gview.CurrentCell = null;

       }

        /// <summary>
        /// Wrapper that clears the first grid through view_data_allclr.
        /// </summary>
        private void view1_data_allclr()
        {
            view_data_allclr(dataGridView1);
        }

        /// <summary>
        /// Wrapper that clears the second grid through view_data_allclr.
        /// </summary>
        private void view2_data_allclr()
        {
            view_data_allclr(dataGridView2);
        }

        /// <summary>
        /// Blanks every cell from column 1 onward, including the hidden attribute column. Column 0
        /// (SEQ) keeps its numbers, so the row layout survives a clear.
        /// </summary>
        private void view_data_allclr(DataGridView view)
        {
            int viewcolumns = view.ColumnCount;
            int viewrows = view.RowCount;
            for (int line_cnt = 0; line_cnt < viewrows; line_cnt++)
            {
                for (int column_cnt = 1; column_cnt < viewcolumns; column_cnt++)
                {
                    // 直接クリア
                    view[column_cnt,line_cnt].Value = "";
                }
            }
            //クリックして置いた Cellのクリアー
            view.CurrentCell = null;
        }

        //---------------------------------項目入力・マウス制御--------------------------

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both grids funnel through the same handler. The ViewseL value tells it which vpoint
            // slot to record.
            view12_MouseclickjoB(dataGridView1, e,ViewseL.View1);
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // An empty ContextMenu replaces the default menu of the cell's editing text box, so
            // right-clicking while editing shows no menu.
            e.Control.ContextMenu = new ContextMenu();
        }

        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Gives the second grid an empty context menu on every cell click.
            // view12_MouseclickjoB then sets it back to null on the next mouse down.
            dataGridView2.ContextMenu = new ContextMenu();
        }

        private void dataGridView2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            view12_MouseclickjoB(dataGridView2, e, ViewseL.View2);
        }

        private void dataGridView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenu = new ContextMenu();
        }

        /// <summary>
        /// Returns false only for header clicks (RowIndex below 0). Every other click is recorded
        /// and returns true. V_view and V_no become the grid and view that later input jobs act on.
        /// </summary>
        private bool view12_MouseclickjoB(DataGridView sview,DataGridViewCellMouseEventArgs e, ViewseL viewno)
        {
            if (e.RowIndex < 0) return false;   // 列見出し
            V_view = sview;
            V_no = viewno;

            vpoint[(int)viewno].col = e.ColumnIndex;
            vpoint[(int)viewno].row = e.RowIndex;


            // Both menu properties are cleared on each press, so neither menu survives a mouse
            // down. The empty menus set by the click and editing handlers therefore only last
            // until the next press.
            V_view.ContextMenu = null;
            V_view.ContextMenuStrip = null;


            // A left click only switches the IME by column: on for text columns (商品名, 単位) and off
            // for numeric ones. On the product-name column it also runs the pending line command.
            if (e.Button == MouseButtons.Left)
            {
               if (vpoint[(int)viewno].col == c_Syouhinmei)
                {
                    //商品名
                    V_view.ImeMode = ImeMode.On;



                    string temp;
                    // check_cur_line_para returns a one-letter command, or empty when there is
                    // nothing to do. S, 1, 2, G, R, N and C each run their routine and then
                    // view_curent_off_all. Any non-empty code, even one not matched below, is
                    // still passed to set_new_line_para.
                    temp = check_cur_line_para();
                    if (temp != "")
                    {
                        if (temp == "S")
                        {
                            Syoukei_syori();
                            view_curent_off_all();
                        }
                        else if (temp == "1")
                        {
                            Syouhizei_syori(1);
                            view_curent_off_all();
                        }
                        else if (temp == "2")
                        {
                            Syouhizei_syori(2);
                            view_curent_off_all();
                        }
                        else if (temp == "G")
                        {
                            Goukei_syori();
                            view_curent_off_all();
                        }
                        else if (temp == "R")
                        {
                            Linereset_syori();
                            view_curent_off_all();
                        }
                        else if (temp == "N")
                        {
                            // The discount routine takes its amount from line_para_tbl.kingaku.
                            // The comment routine takes the current text of textBox_Comment.
                            Nebiki_syori(line_para_tbl.kingaku);
                            view_curent_off_all();
                        }
                        else if (temp == "C")
                        {
                            Comment_syori(textBox_Comment.Text);
                           view_curent_off_all();
                        }
                        set_new_line_para(temp);
                    }
                }
                else if (vpoint[(int)viewno].col == c_Suuryou)
                {
                    V_view.ImeMode = ImeMode.Off;
                }
                else if (vpoint[(int)viewno].col == c_Tani)
                {
                    V_view.ImeMode = ImeMode.On;
                }
                else if (vpoint[(int)viewno].col == c_Tanka)
                {
                    V_view.ImeMode = ImeMode.Off;
                }
                else if (vpoint[(int)viewno].col == c_Kingaku)
                {
                    V_view.ImeMode = ImeMode.Off;
                }

            }
            else
            {
                // A click with any button other than left selects the cell and opens the input
                // helper for that column through get_Syouhin_item.
                sview.CurrentCell = sview[e.ColumnIndex, e.RowIndex];
                get_Syouhin_item(e.ColumnIndex, e.RowIndex, viewno);
                
            }

            return true;
        }

        /// <summary>
        /// Always returns true. The 金額 column opens no helper, because amounts are computed, not
        /// typed.
        /// </summary>
        bool get_Syouhin_item(int scol,int srow, ViewseL viewno)
        {
            bool ret = true;

            switch (scol)
            {

                case c_Syouhinmei:  //商品名
                        // The product picker opens only when the SYOUHN_MENU_use setting is on.
                        // Otherwise a click on 商品名 does nothing here.
                        if (Class_property.get_SYOUHN_MENU_use() == true)
                        {



                        // Each helper first closes the ten-key and unit-setting helpers through
                        // their clrif_ calls, so only one input helper is open at a time. The
                        // quantity, unit and price cases also call Form44_syouhin_stop_if first.
                        clrif_tenkey_box();
                        clrif_form_tani_set_box();
                        SyouhiN_input_job(srow, viewno);
                        }
                  

                    break;

                case c_Suuryou:  //数量

                    Form44_syouhin_stop_if();
                    clrif_tenkey_box();
                    clrif_form_tani_set_box();
                    SuuryoU_input_job(srow, viewno);
                    break;

                case c_Tani:  //単位
                    Form44_syouhin_stop_if();
      
                    clrif_tenkey_box();
                    clrif_form_tani_set_box();

                    Tani_input_job(srow, viewno);

                    break;

                case c_Tanka:  //単価

                    Form44_syouhin_stop_if();
                    clrif_tenkey_box();
                    clrif_form_tani_set_box();
                    Tanka_input_job(srow, viewno);
                    break;

                case c_Kingaku:  //金額
                    break;
            }
            return ret;
        }


        /// <summary>
        /// All five customer text boxes share USER_input_job and differ only in the box passed in.
        /// </summary>
        private void textBox_USER_code_MouseDown(object sender, MouseEventArgs e)
        {
            USER_input_job(textBox_USER_code, e);
        }

        private void textBox_USER1_MouseDown(object sender, MouseEventArgs e)
        {
            USER_input_job(textBox_USER1, e);

        }

        private void textBox_USER2_MouseDown(object sender, MouseEventArgs e)
        {
            USER_input_job(textBox_USER2, e);
        }

        private void textBox_USER3_MouseDown(object sender, MouseEventArgs e)
        {
            USER_input_job(textBox_USER3, e);
        }

        private void textBox_USER4_MouseDown(object sender, MouseEventArgs e)
        {
            USER_input_job(textBox_USER4, e);
        }

        /// <summary>
        /// Turning off ShortcutsEnabled also removes the text box's built-in context menu, which
        /// leaves the right button free to open the customer list. Form3_stop_if is called first on
        /// every press.
        /// </summary>
        private void USER_input_job(TextBox box, MouseEventArgs e)
        {
            // とりあえずOff

            box.ShortcutsEnabled = false;

            Form3_stop_if();
            //右クリックでも

            if (e.Button == MouseButtons.Right)
            {
                //リストから選択
                if (fm22_user_set.Visible == false)
                {
                    Form22_user_set_set();
                    fm22_user_set.Show();
                }
            }
        }

        /// <summary>
        /// Closes the customer list if it is open. Nothing happens when it is hidden.
        /// </summary>
        private void Form22_stop_if()
        {
            if (fm22_user_set.Visible == true)
            {
                fm22_user_set.Close();
            }
        }

        private void Form22_user_set_set()
        {
            // set_User_name is handed to the customer form as a callback. Picking a customer there
            // fills this form's boxes.
            Func<Form22_User_seT.User_msg_iteM, int> sset_User_name
                 = new Func<Form22_User_seT.User_msg_iteM, int>(this.set_User_name);
            fm22_user_set = new Form22_User_seT(this, true, sset_User_name);


        }

        /// <summary>
        /// Called back by the customer form. It copies codeno into the code box and username[0..5]
        /// into the six boxes, in the order of User_box. username must hold at least six entries.
        /// Always returns 0.
        /// </summary>
        public int set_User_name(Form22_User_seT.User_msg_iteM  user_msg)
        {

            TextBox[] User_box = new TextBox[6] {textBox_USER1 ,textBox_USER2,textBox_USER3  ,textBox_USER4 ,
                                              textBox_USERMAILADDR5  ,textBox_USER6        };

            textBox_USER_code.Text = user_msg.codeno;

            //見せるmodeあるが、デバッグ用に普段は見せる
            textBox_USER_code.Visible = true;

            for (int i = 0; i < 6; i++)
            {
                User_box[i].Text = user_msg.username[i];

            }

            return 0;
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        private Boolean check_pass_word()
        {
            return true;
        }

        private void button_Mitsumorisyo_Click(object sender, EventArgs e)
        {

            // Each mode button follows the same order. It switches the mode (which saves the old
            // mode's lines), recolours the title and grids, then refreshes the messages for the
            // new Jobmode.
            set_mitsumorisyo_mode();

            disp_msg1_msg4(Jobmode);
        }
        public  void set_mitsumorisyo_mode()
        {
           
            // set_JobmodE returns the active button's back colour. That colour becomes the default
            // row colour of both grids.
            cur_viewline_color = set_JobmodE(JobmodE.Mistumorisyo_mode);
            // The title is built with full-width spaces between the characters.
            textBox5.Text = "見" + "　" + "積" + "　" + "書";

            textBox5.BackColor = Properties.Settings.Default.COLOR_MITSUMORI_BACK;
            textBox5.ForeColor = Properties.Settings.Default.COLOR_MITSUMORI_FOR;

            // This changes only RowsDefaultCellStyle. Rows that carry their own DefaultCellStyle,
            // as set in datagridview_start, keep their band colour.
            dataGridView1.RowsDefaultCellStyle.BackColor = cur_viewline_color;
            dataGridView2.RowsDefaultCellStyle.BackColor = cur_viewline_color;
        }


        private void button_Ukesyo_Click(object sender, EventArgs e)
        {
            set_ukesyo_mode();
            disp_msg1_msg4(Jobmode);
        }
       
        /// <summary>
        /// Same steps as the other set_..._mode methods, using the 注文請書 mode and its settings
        /// colours.
        /// </summary>
        public void set_ukesyo_mode()
        {
            cur_viewline_color = set_JobmodE(JobmodE.Ukesyo_mode);

            textBox5.Text = "注" + "　"+ "文" + "　" +"請"+ "　" + "書";

            textBox5.BackColor = Properties.Settings.Default.COLOR_UKESYO_BACK;
            textBox5.ForeColor = Properties.Settings.Default.COLOR_UKESYO_FOR;

            dataGridView1.RowsDefaultCellStyle.BackColor = cur_viewline_color;
            dataGridView2.RowsDefaultCellStyle.BackColor = cur_viewline_color;
        }

        private void button_Nouhinsyo_Click(object sender, EventArgs e)
        {
            set_nouhinsyo_mode();

            disp_msg1_msg4(Jobmode);
        }

        /// <summary>
        /// Same steps as the other set_..._mode methods, using the 納品書 mode and its settings
        /// colours.
        /// </summary>
        public  void set_nouhinsyo_mode()
        {
         
            cur_viewline_color = set_JobmodE(JobmodE.Nouhinsyo_mode);

            textBox5.Text = "納" + "　" + "品" + "　" + "書";

            textBox5.BackColor = Properties.Settings.Default.COLOR_NOUHINSYO_BACK;
            textBox5.ForeColor = Properties.Settings.Default.COLOR_NOUHINSYO_FOR;

            dataGridView1.RowsDefaultCellStyle.BackColor = cur_viewline_color;
            dataGridView2.RowsDefaultCellStyle.BackColor = cur_viewline_color;
        }

        private void button_Seikyuusyo_Click(object sender, EventArgs e)
        {
            set_seikyuusyo_mode();

            disp_msg1_msg4(Jobmode);
        }
        /// <summary>
        /// Same steps as the other set_..._mode methods, using the 請求書 mode and its settings
        /// colours.
        /// </summary>
        public  void set_seikyuusyo_mode()
        {
            cur_viewline_color = set_JobmodE(JobmodE.Seikyuusyo_mode);

            textBox5.Text = "請" + "　" + "求" + "　" + "書";

            textBox5.BackColor = Properties.Settings.Default.COLOR_SEIKYUUSYO_BACK;
            textBox5.ForeColor = Properties.Settings.Default.COLOR_SEIKYUUSYO_FOR;

            dataGridView1.RowsDefaultCellStyle.BackColor = cur_viewline_color;
            dataGridView2.RowsDefaultCellStyle.BackColor = cur_viewline_color;
        }

        private void button_Ryousyuusyo_Click(object sender, EventArgs e)
        {
            set_ryousyuusyo_mode();

            disp_msg1_msg4(Jobmode);
        }
        /// <summary>
        /// Same steps as the other set_..._mode methods, using the 領収書 mode and its settings
        /// colours.
        /// </summary>
        public  void set_ryousyuusyo_mode()
        {
          
            cur_viewline_color = set_JobmodE(JobmodE.Ryousyuusyo_mode);

            textBox5.Text = "領" + "　" + "収" + "　" + "書";

            textBox5.BackColor = Properties.Settings.Default.COLOR_RYOUSYUUSYO_BACK;
            textBox5.ForeColor = Properties.Settings.Default.COLOR_RYOUSYUUSYO_FOR;

            dataGridView1.RowsDefaultCellStyle.BackColor = cur_viewline_color;
            dataGridView2.RowsDefaultCellStyle.BackColor = cur_viewline_color;
        }

        /// <summary>
        /// The current lines are saved under the old Jobmode before it is overwritten. Reversing
        /// these steps would store them under the new mode. Clicking the active mode again skips
        /// the save and only repaints the buttons.
        /// </summary>
        private Color set_JobmodE(JobmodE new_mode)
        {
            if (Jobmode != new_mode)
            {
                //新しいモード書き込み前に、
                // 各記入modeに応じた配列に、現在のline状態を保存する
                save_Msg_item_array_1_4(Jobmode);
            }

                Jobmode = new_mode;
            return disp_JobmodE_button();
        }

        /// <summary>
        /// Gives the active mode's button its settings colours and resets the other four to black
        /// on light gray. Returns the active button's BackColor, or white if Jobmode matches none
        /// of the five modes.
        /// </summary>
        private Color disp_JobmodE_button()
        {
            //色のセレクター用//
            Listbox_log_add("execute disp_JobmodE_button");
            Color selectcolor = Color.White;

            Color forcolor = Color.Black;
            Color backcolor = Color.LightGray;

            //button色のセレクター用//

            if (Jobmode == JobmodE.Mistumorisyo_mode)
            {
                button_Mitsumorisyo.ForeColor = Properties.Settings.Default.COLOR_MITSUMORI_FOR;
                button_Mitsumorisyo.BackColor = Properties.Settings.Default.COLOR_MITSUMORI_BACK;
                selectcolor = Color.Beige;
                selectcolor = button_Mitsumorisyo.BackColor;
            }
            else
            {
                button_Mitsumorisyo.ForeColor = forcolor;
                button_Mitsumorisyo.BackColor = backcolor;
            }

            if (Jobmode == JobmodE.Ukesyo_mode)
            {
                button_Ukesyo.ForeColor = Properties.Settings.Default.COLOR_UKESYO_FOR;
                button_Ukesyo.BackColor = Properties.Settings.Default.COLOR_UKESYO_BACK;
                selectcolor = Color.Blue;
                selectcolor = button_Ukesyo.BackColor;
            }
            else
            {
                button_Ukesyo.ForeColor = forcolor;
                button_Ukesyo.BackColor = backcolor;
            }

            if (Jobmode == JobmodE.Nouhinsyo_mode)
            {
                button_Nouhinsyo.ForeColor = Properties.Settings.Default.COLOR_NOUHINSYO_FOR;
                button_Nouhinsyo.BackColor = Properties.Settings.Default.COLOR_NOUHINSYO_BACK;
                selectcolor = Color.LightGreen;
                selectcolor = button_Nouhinsyo.BackColor;
            }
            else
            {
                button_Nouhinsyo.ForeColor = forcolor;
                button_Nouhinsyo.BackColor = backcolor;
            }

            if (Jobmode == JobmodE.Seikyuusyo_mode)
            {
                button_Seikyuusyo.ForeColor = Properties.Settings.Default.COLOR_SEIKYUUSYO_FOR;
                button_Seikyuusyo.BackColor = Properties.Settings.Default.COLOR_SEIKYUUSYO_BACK;
                selectcolor = Color.Aqua;
                selectcolor = button_Seikyuusyo.BackColor;
            }
            else
            {
                button_Seikyuusyo.ForeColor = forcolor;
                button_Seikyuusyo.BackColor = backcolor;
            }

            if (Jobmode == JobmodE.Ryousyuusyo_mode)
            {
                button_Ryousyuusyo.ForeColor = Properties.Settings.Default.COLOR_RYOUSYUUSYO_FOR;
                button_Ryousyuusyo.BackColor = Properties.Settings.Default.COLOR_RYOUSYUUSYO_BACK;
                selectcolor = Color.Plum;
                selectcolor = button_Ryousyuusyo.BackColor;
            }
            else
            {
                button_Ryousyuusyo.ForeColor = forcolor;
                button_Ryousyuusyo.BackColor = backcolor;
            }
            return selectcolor;
        }

        /// <summary>
        /// Colours the 検索 button green.
        /// </summary>
        private void disp_Kensaku_button()
        {
            button_Kensaku.BackColor = Color.Green;
        }

        private void button_Kensaku_Click(object sender, EventArgs e)
        {
            // Opens the search form.
            Form3_start();
        }

        /// <summary>
        /// These four forwarders pass a date string to the search form only while it is visible.
        /// They drop it otherwise and always return 0.
        /// </summary>
        public int set_disp_Mitsumoridate_F3(string sstr)
        {
            if (fm3.Visible == true)
            {
                fm3.set_disp_Mitsumoridate(sstr);
            }

            return 0;
        }

        public int set_disp_Mitsumoridate1_F3(string sstr)
        {
            if (fm3.Visible == true)
            {
                fm3.set_disp_Mitsumoridate1(sstr);
            }

            return 0;
        }


        public int set_disp_Nouhinsyodate_F3(string sstr)
        {
            if (fm3.Visible == true)
            {
                fm3.set_disp_Nouhinsyodate(sstr);
            }

            return 0;
        }
        public int set_disp_Nouhinsyodate1_F3(string sstr)
        {
            if (fm3.Visible == true)
            {
                fm3.set_disp_Nouhinsyodate1(sstr);
            }

            return 0;
        }

        //---------------------------------更新用--------------------------

        //項目データの取得
        private string get_cur_view(DataGridView cview,int col_p, int line_p)
        {
            string pre_str;
            try
            {


                pre_str = Convert.ToString(cview[col_p, line_p].Value);
                //空白だったら空白
                if (string.IsNullOrWhiteSpace(pre_str))
                {
                    pre_str = string.Empty;
                }

            }
            catch
            {
                string.Format("get_cur_view() err!! col_p:{0} line:{1}", col_p, line_p);
                pre_str = string.Empty;
            }
            return pre_str;
        }

        //項目データの取得
        private void set_cur_view(DataGridView cview, int col_p, int line_p, int data)
        {
            string wrdata = data.ToString();

            set_cur_view(cview, col_p,  line_p,  wrdata);
        }

        /// <summary>
        /// Each successful write shows the 再合計 button, marking the totals as stale. If the write
        /// throws, the exception is swallowed and the button is left as it was.
        /// </summary>
        private void set_cur_view(DataGridView cview, int col_p, int line_p, string sstr)
        { 
            try
                {
                cview[col_p, line_p].Value = sstr;
                Re_goukei_button_ON();

            }
            catch
            {
                string.Format("set_cur_view() err!! col_p:{0} line:{1}", col_p, line_p);
            }
        }

        /// <summary>
        /// Recalculates from the grids first, so the page is built from current amounts. It then
        /// creates vpage, lets edit_Cyouhyou_pagE_View fill it, and copies the totals and tax for
        /// both rate slots into the header.
        /// </summary>
        public  Class_Product_iteM.Cyouhyou_pagE  edit_Cyouhyou_pagE_from_view()
        {
            edit_Line_item_tbl_from_view();
            vpage = new Class_Product_iteM.Cyouhyou_pagE();
            edit_Cyouhyou_pagE_View();

            vpage.Header.goukei0 = denpyou_for_goukei[0].ToString(); 
            vpage.Header.goukei1 = denpyou_for_goukei[1].ToString();
            vpage.Header.syouhizei0 = denpyou_for_syouhizei[0].ToString();
            vpage.Header.syouhizei1 = denpyou_for_syouhizei[1].ToString();

            return vpage;
        }


        public int get_Cont_disp1_disp2()
        {
            return Cont_disp1_disp2;
        }

        /// <summary>
        /// A negative index or a null slot gives null. Other indexes are read straight from
        /// Line_item_tbl.
        /// </summary>
        public Form1.Line_iteM get_cur_Line_item_tbl(int index)
        {
            Form1.Line_iteM lin_item;
            if (index < 0 ||  Line_item_tbl[index] == null)
            {
                lin_item = null;
            }
            else
            {
                lin_item = Line_item_tbl[index];
            }

            return lin_item;
        }


        public string get_fm1_textBox_USER_code()
        {

            return textBox_USER_code.Text;


        }

        //---------------------------------Module化 + Class化できるところを取り出し----------------

        public void clr_Line_item_tbl()
        {
            Line_item_tbl = new Line_iteM[Cont_disp1_disp2];
            for (int i = 0; i < Cont_disp1_disp2; i++)
            {
                Line_item_tbl[i] = new Line_iteM();
            }
        }


        /// <summary>
        /// /////////////集計
        /// </summary>
        private void edit_zei_ritsu()
        {
            string[] item = Class_property.get_SYOUHIZEIRITSU0().Split('%');
            zei_ritsu[0] = int.Parse(item[0]);
            item = Class_property.get_SYOUHIZEIRITSU1().Split('%');
            zei_ritsu[1] = int.Parse(item[0]);
        }

        /// <summary>
        /// The button being visible and enabled is the "totals are stale" flag. Re_goukei_if tests
        /// Enabled.
        /// </summary>
        private void Re_goukei_button_OFF()
        {  //延命
            button_Re_goukei.Enabled = false;
            button_Re_goukei.Visible = false;
        }

        private void Re_goukei_button_ON()
        {   //延命させる
            button_Re_goukei.Enabled = true;
            button_Re_goukei.Visible = true;
        }

        /// <summary>
        /// Recalculates only when an edit has marked the totals stale since the last run.
        /// </summary>
        private void Re_goukei_if()
        {   
            if (button_Re_goukei.Enabled == true)
            {
                edit_Line_item_tbl_from_view();
            }
        }

        private void button_Re_goukei_Click(object sender, EventArgs e)
        {
            edit_Line_item_tbl_from_view();
        }

        /// <summary>
        /// The order matters. Rates are loaded and the table is cleared before the grids are read
        /// (first grid into slots 0–14, second from slot 15). Counters and accumulators are zeroed
        /// before edit_kingaku runs. Amounts are written back afterwards. Returns the number of
        /// non-empty lines that edit_kingaku counted.
        /// </summary>
        private int edit_Line_item_tbl_from_view()
        {

            edit_zei_ritsu();
            clr_Line_item_tbl();
            last_no_str = "";
            use_line_count = 0;
            set_position = 0;
            ana_line_data_from_view(dataGridView1, 0, 15);
            ana_line_data_from_view(dataGridView2, 15, Cont_disp2);  

            //集計のための初期化処理
            kasan_for_syoukei = 0;  //小計用
            kasan_w_tax = 0;    //税用

            for (int i = 0; i < 2; i++)  //1行表示2行表示区別表示
            {
                kasan_for_goukei[i] = 0;
                kasan_for_syouhizei[i] = 0;
                denpyou_for_syouhizei[i] = 0;
                denpyou_for_goukei[i] = 0;
            }

            last_no_str = string.Empty; //最終更新行を初期化


            edit_kingaku();

            // The grand total sums both rate slots. For example, 11000 in slot 0 plus 5400 in slot
            // 1 gives 16400.
            grand_total = 0;

            for (int j = 0; j < 2; j++)  //1行表示2行表示区別表示
            {
                grand_total += denpyou_for_goukei[j];
            }

            for (int j = 0; j < 2; j++)  //1行表示2行表示区別表示
            {
                str_productgoukei[j] = denpyou_for_goukei[j].ToString();
                str_productsyouhizei[j] = denpyou_for_syouhizei[j].ToString();
            }
            cur_producttotal = grand_total.ToString();

            // Only the 金額 column is rewritten, so computed subtotal, tax and total amounts appear
            // in the grids.
            disp_view_kingaku(dataGridView1, 0, 15);
            disp_view_kingaku(dataGridView2, 15, Cont_disp2);

            //金額欄の合計を表示
            Class_E_kingakU class_kinngau = new Class_E_kingakU();
            string str_goukei = class_kinngau.apend_comma(cur_producttotal);

            // When JAPANESE_MODE is false the total gets a single backslash prefix. Otherwise the
            // comma-formatted number is followed by 円.
            if (Class_property.get_JAPANESE_MODE() == false)
            {
                textBox_Goukei.Text = "\\" + str_goukei;
            }
            else
            {
                textBox_Goukei.Text = str_goukei + "円";
            }

            // Hiding the button clears the stale flag until the next set_cur_view.
            Re_goukei_button_OFF();
           return  use_line_count;

        }

        /// <summary>
        /// Writes the comma-formatted str_Kingaku of table slots tbl_offset onward into grid rows 0
        /// onward. tbl_cnt must not exceed the grid's row count.
        /// </summary>
        private void disp_view_kingaku(DataGridView view,int tbl_offset, int tbl_cnt)
        {
            Class_E_kingakU class_kinngau = new Class_E_kingakU();

            for (int i = 0; i < tbl_cnt; i++)
            {
                string kingaku = Line_item_tbl[tbl_offset + i].str_Kingaku;
                string straf_com = class_kinngau.apend_comma(kingaku );
                view[c_Kingaku, i ].Value = straf_com;
            }
        }

        /// <summary>
        /// Fills every visible column of a grid from the table, and the hidden attribute column
        /// too. Quantity, price and amount get two trailing spaces. Lines with the W attribute show
        /// their name and amount in red, and all others in black.
        /// </summary>
        private void disp_view_allitem(DataGridView view, int tbl_offset, int tbl_cnt)
        {
            Class_E_kingakU class_kinngau = new Class_E_kingakU();


            for (int i = 0; i < tbl_cnt; i++)
            {
                Line_iteM line_item = Line_item_tbl[tbl_offset+i];

                string suuryou = line_item.str_Suuryou +"  ";

                string tanka = class_kinngau.apend_comma(line_item.str_Tanka)+ "  ";
                string kingaku = class_kinngau.apend_comma(line_item.str_Kingaku)+ "  ";

                view[c_Syouhinmei, i].Value = line_item.str_Syouhinmei ;
                view[c_Suuryou, i].Value = suuryou;
                view[c_Tani, i].Value = line_item.str_Tani ;
                view[c_Tanka, i].Value = tanka;
                view[c_Kingaku, i].Value = kingaku;

                view[c_Shubetsu, i].Value = line_item.str_Para;

                Color cul;
                if (line_item.str_Para == Attri_str.Str_W)
                {
                    cul = Color.Red;
                }
                else
                {
                    cul = Color.Black;
                }
                view[c_Syouhinmei, i].Style.ForeColor = cul;
                view[c_Kingaku, i].Style.ForeColor = cul;



            }
        }


        /// <summary>
        /// Walks every slot in order and keeps running sums. kasan_for_syoukei is the subtotal
        /// since the last S, T or G line. kasan_w_tax is the taxable amount since the last T or G
        /// line. The per-slot totals are indexed by zei_p. Empty-attribute slots are skipped, and C
        /// lines are counted but add nothing.
        /// </summary>
        private int edit_kingaku()
        {
            string kingaku_str;
            int kingaku;
            Class_E_kingakU class_kinngau = new Class_E_kingakU();
            int syouhizeikasan;
            for (int i = 0; i < Cont_disp1_disp2; i++)
            {
                //1.空白チェック
                if (Line_item_tbl[i].str_Para == string.Empty)
                {
                    continue;
                }

                //2.同行No置き場のコピー
                last_no_str = Line_item_tbl[i].str_Seq;
                use_line_count++;

                //単価金額欄がなくても、商品品名だけ、計算する//

                {
                    //３．空白行はコメント-Cと呼出し-Pではない 空白を抜くのは当然なのだが..
                    if (string.Compare(Line_item_tbl[i].str_Para, Attri_str.Str_C) != 0)
                    {
                        //４．作業対象：１行の商品名　価格小計用//小計をクリア

                        if (string.Compare(Line_item_tbl[i].str_Para, Attri_str.Str_P) == 0)
                        {
                            try
                            {
                                // For P lines the amount is quantity × price, truncated to int: 3
                                // × 1250.5 = 3751.5 becomes 3751. If either field fails to parse,
                                // the catch leaves the line's amount unchanged and adds nothing.
                                kingaku = (int)(double.Parse(Line_item_tbl[i].str_Suuryou) * double.Parse(Line_item_tbl[i].str_Tanka));   //数量×単価で計算1行

                                Line_item_tbl[i].str_Kingaku = kingaku.ToString();   //金額をStringに書く ここは変数でworkしているので、edit、View破綻なし
                                kasan_for_syoukei += kingaku;                        //商品品目小計に加算
                                kasan_w_tax += kingaku;                              //税計算に加算
                            }
                            catch
                            {
                            }


                        }
                        else   //C-P以外のパラメータ
                        {

                            // An S line shows the subtotal gathered since the last reset and
                            // starts a new one. It does not touch the taxable sum.
                            if (string.Compare(Line_item_tbl[i].str_Para, Attri_str.Str_S) == 0)  //Sパラメータだったら 商品小計物語り
                            {
                                kingaku_str = kasan_for_syoukei.ToString();
                                Line_item_tbl[i].str_Kingaku = kingaku_str;   //金額をStringに書く ここは変数でworkしているので、edit、View破綻なし
                                kasan_for_syoukei = 0;
                            }
                            else if (string.Compare(Line_item_tbl[i].str_Para, Attri_str.Str_T) == 0)  //Tパラメータだったら  内訳6項目のデータを作る最大で10%で２種類
                            {
                                // The T line's rate comes from its 単位 text, for example "8%"
                                // giving 8. A rate equal to the first configured rate uses slot 0,
                                // and any other rate uses slot 1. zei_p is a field, so the choice
                                // carries over to later G lines and to the final flush.
                                int p = int.Parse(Line_item_tbl[i].str_Tani.Split('%')[0]);

                                zei_p = 0;
                                if (p != zei_ritsu[0])
                                {
                                    zei_p = 1;
                                }

                                //消費税計算
                                syouhizeikasan = edit_syouhizei_kasan(kasan_w_tax, zei_p);
                                Line_item_tbl[i].str_Kingaku = syouhizeikasan.ToString();   //税金額をStringに書く ここは変数でworkしているので、edit、View破綻なし


                                //消費税も合計に含める
                                kasan_for_goukei[zei_p] += kasan_w_tax + syouhizeikasan;
                                //消費税
                                kasan_for_syouhizei[zei_p] += syouhizeikasan;//消費税だけ

                                denpyou_for_goukei[zei_p] += kasan_w_tax + syouhizeikasan;//帳票の合計
                                denpyou_for_syouhizei[zei_p] += syouhizeikasan;           //帳票の消費税
                                kasan_w_tax = 0;
                                kasan_for_syoukei = 0;
                            }
                            else if (string.Compare(Line_item_tbl[i].str_Para, Attri_str.Str_W) == 0)  //Wパラメータだったら 消費税対象足しwash
                            {
                                // A W line adds the amount already in its row to both running
                                // sums, so it is taxed at the next T line.
                                int tax_in = Cv_number(Line_item_tbl[i].str_Kingaku);

                                kasan_w_tax += tax_in;
                                kasan_for_syoukei += tax_in;

                            }
                            else if (string.Compare(Line_item_tbl[i].str_Para, Attri_str.Str_G) == 0)  //Gパラメータだったら 合計
                            {
                                //カスタマイズ展開Gは０%にもケアが必要なので、改善
                                kasan_for_goukei[zei_p] += kasan_w_tax;
                                denpyou_for_goukei[zei_p] += kasan_w_tax;
                                Line_item_tbl[i].str_Kingaku = kasan_for_goukei[zei_p].ToString();   //金額をStringに書く ここは変数でworkしているので、edit、View破綻なし
                                kasan_for_goukei[zei_p] = 0;
                                kasan_for_syouhizei[zei_p] = 0;
                                kasan_w_tax = 0;
                                kasan_for_syoukei = 0;
                            }
                        }
                    }
                }
            }
            //溜まったままの 分も あったら合計にいれこむ  
            if (kasan_w_tax > 0)  //溜まっている
            {
                kasan_for_goukei[zei_p] += kasan_w_tax;
                denpyou_for_goukei[zei_p] += kasan_w_tax;
            }
            return use_line_count;
        }

        /// <summary>
        /// The multiplication is done in int before the division by 100.0, and the cast truncates.
        /// For example, 1234 at 10% gives 12340 / 100.0 = 123.4, which becomes 123.
        /// </summary>
        private int edit_syouhizei_kasan(int kingaku, int ritsu_p)
        {
 
 
            return (int)(kingaku * zei_ritsu[ritsu_p] / 100.0d);

        }




    }
}

/*
 * Queues spreadsheet files for printing and prints them one at a time on a background loop that
 * the constructor starts. Callers add requests with print_q. On each pass the loop dequeues one
 * request under a lock on Printq, stores it in cur_print_req and prints every sheet of that file.
 * The outcome text is left in errmsg, and Countitem is counted up on each pass of the loop.
 */
using System.Collections.Generic;


namespace Invoice_controll_system
{
    public class Class_PrintjoB
    {
        public enum PrinttypE
        {
            Type_Non,
            Type_NouhinsyO,
            Type_SeikyuusyO,
            Type_Rireki,
            Type_Ikkatsu,
            Type_MitsumorisyO,
            Type_RyousyuusyO,
            Type_UkesyO,
            Type_TOTAL_USERSEL,
            Type_TOTAL_USERALL,
            Type_TOTAL_ALL,
            Type_TOTAL_LIST
        };




        public enum NormalcopY { Type_Normal, Type_Copy };

        public struct Print_req_iteM
        {
            public PrinttypE type;
            public string filepath;
        };
        /// <summary>
        /// Shared between callers of print_q and the worker loop, so every access to it takes a
        /// lock on it.
        /// </summary>
        private Queue<Print_req_iteM> Printq = new Queue<Print_req_iteM>();
        private Form1 fm1;
        private int cnt_get_and_print;
        private bool run_flg;
        public Class_CountiteM Countitem;
        public string resultmsg;
        public string errmsg;
        private Print_req_iteM cur_print_req;


        public Class_PrintjoB(Form1 sfm1)
        {
            Countitem = new Class_CountiteM(10000);
            resultmsg = string.Empty;
            errmsg = string.Empty;
            fm1 = sfm1;
            cnt_get_and_print = 0;
            start();
        }
        private void start()
        {
            run_flg = true;
            //Async
            Print_Async();
        }

        private void stop()
        {
            run_flg = false;
        }
        /// <summary>
        /// An async void loop that runs until run_flg is cleared. Each pass awaits a Task.Run that
        /// either prints one request and sleeps 10 ms, or sleeps 500 ms when the queue is empty, so
        /// an idle queue is checked about twice a second.
        /// </summary>
        public async void Print_Async()
        {
            while (run_flg)
            {
                Countitem.countup();
                await System.Threading.Tasks.Task.Run(() =>
                {
                    if (check_print_q())
                    {
                        cnt_get_and_print++;
                        get_and_print();
                        System.Threading.Thread.Sleep(10);
                        return;
                    }
                    System.Threading.Thread.Sleep(500);
                });
            }
        }

        private bool check_print_q()
        {
            bool resltu = false;
            lock (Printq)
            {
                if (Printq.Count > 0)
                {
                    Print_req_iteM itm;
                    itm = Printq.Dequeue();
                    // cur_print_req is set here and read by get_and_print within the same Task.Run
                    // pass, which keeps the dequeue and the print in order.
                    cur_print_req = itm;
                    resltu = true;
                }
            }
            return resltu;
        }


        private void get_and_print()
        {
            out_cyouhyou(cur_print_req.filepath);
        }



        private bool out_cyouhyou(string xlsx_file)
        {
            bool resultflg = true;
            // When FreeSpire_use is set, nothing is printed and true is returned.
            if (!fm1.FreeSpire_use)
            {
                try
                {
                    var cs = new Class_ClosedXML();
                    cs.get_sheet_cnt(xlsx_file, "");
                    int maxSheet = cs.maxSheet;
                    // A sheet count of zero or less, or any exception while reading or printing,
                    // is reported as an open error and returns false.
                    if (maxSheet > 0)
                    {
                        for (int shtcnt = 0; shtcnt < maxSheet; shtcnt++)
                        {
                            /*Excelファイル名とprint名*/
                            var printjob = new Class_ExcelprinT();

                            // Sheet numbers passed to Print are 1-based, so loop index 0 prints
                            // sheet 1.
                            printjob.Print(xlsx_file, shtcnt + 1);

                            System.Threading.Thread.Sleep(10);
                        }
                        this.errmsg = "EXCELファイル Print end   " + xlsx_file;
                        resultflg = true;

                    }
                    else
                    {
                        this.errmsg = "EXCELファイル OPEN-ERR !! " + xlsx_file;
                        resultflg = false;
                    }
                }
                catch
                {
                    this.errmsg = "EXCELファイル OPEN-ERR !! " + xlsx_file;
                    resultflg = false;
                }
            }
            return resultflg;
        }
        /// <summary>
        /// This can be called while the loop is running; the lock keeps this enqueue from racing
        /// the worker's dequeue.
        /// </summary>
        public void print_q(PrinttypE stype, string spath)
        {
            Print_req_iteM itm = new Print_req_iteM();
            itm.type = stype;
            itm.filepath = spath;
            lock (Printq)
            {
                Printq.Enqueue(itm);
            }
        }



    }
}

/*
 * Runs a two-channel analog scan on a data-acquisition board and plots it. The P100x driver calls
 * and the Module1 event functions do the work. Load initializes the driver and fills the controls.
 * The combo-box handlers rebuild the channel and input-range lists, set wCfgCode and write the
 * Y-axis limits into lblYup and lblYdown. btnActive_Click reads those values back in a loop: start
 * an interrupt transfer, wait for the event, read 2*DataNo floats and draw both channels. The
 * button's text, "Stop" or "Active", is the run flag for that loop, and a second click flips it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Interrupt
{
    public partial class Form1 : Form
    {
        #region 變數宣告
            PictureBox pbGB = new PictureBox();     // 建立繪圖盒
            /// <summary>
            /// Samples per channel. It also sets the plot height and the number of points drawn per
            /// channel.
            /// </summary>
            const int DataNo = 100;
            /// <summary>
            /// After each transfer the first DataNo values belong to the first channel and the next
            /// DataNo to the second; the drawing code reads them that way.
            /// </summary>
            float[] WaveData = new float[2 * DataNo]; // 接收類比資料
            /// <summary>
            /// Nonzero means P100X_DriverInit failed.
            /// </summary>
            short wInitialCode;                     // 偵測PCI_1002卡是否正確
            float[] YS = new float[2];              // Y軸範圍變數
            /// <summary>
            /// Index of the input range, plus 16 when the second card type is selected.
            /// </summary>
            short wCfgCode;                         // 取得組態檔
            int dwCount;                            // 事件控制代碼
            short[] wChannel = new short[2];        // 指定通道
            short[] wConfig = new short[2];         // 指定增益/組態
            /// <summary>
            /// Filled by P100X_DriverInit through its ref argument.
            /// </summary>
            short wTotalBoards;                     // 總卡片數
            short wSelectBoard;                     // 選擇的卡片
            short wRetVal;                          // 檢查傳回值
            float Yadf;                             // Y軸上限值
            float Yadf2;                            // Y軸下限值
        #endregion

        #region 主程式() - 視窗建立
        public Form1()
        {
            InitializeComponent();
            // Form1_Load is attached here in code rather than in the designer file.
            Load+=new EventHandler(Form1_Load);
        } 
        #endregion

        #region Form1_Load() - 視窗初始化
        private void Form1_Load(object sender, EventArgs e)
        {

            // The box is 400 px wide and DataNo (100) px tall. That matches the plot: 100 points 4
            // px apart, and Y values mapped into 0..100.
            pbGB = new PictureBox();
            pbGB.Left = 40;
            pbGB.Top = 20;
            pbGB.Width = 400;
            pbGB.Height = DataNo;
            pbGB.BackColor = Color.Gold;
            Controls.Add(pbGB);              // 圖形盒加入到表單控制項
            pbGB.Show();

            // 初始化驅動程式
            wInitialCode = P100x.P100X_DriverInit(ref wTotalBoards);
            // On failure only the Active button is disabled; the rest of the setup still runs.
            if (wInitialCode != 0)
            {
                Interaction.MsgBox("Can not initial Driver!!!", MsgBoxStyle.OkOnly, "PCI1002 Card Error");
                btnActive.Enabled = false;
            }
            else
                btnActive.Enabled = true;

            tbxTotal.Text = Convert.ToString(wTotalBoards);         // 設定卡片總數
            nudActive.Minimum = 0;                                  // 數值調整範圍
            nudActive.Maximum =  wTotalBoards-1;
            // Each SelectedIndex assignment here fires its combo box's handler, which runs right
            // away. cbxJP1 rebuilds both channel lists. cbxCardType fills cbxInput and selects its
            // first entry, which in turn sets wCfgCode and the Y labels.
            cbxJP1.SelectedIndex = 0;                               // 設定JP_1選項
            cbxCardType.SelectedIndex = 0;                          // 設定卡片類型選項
            cbxChannel.SelectedIndex = 0;                           // 設定通道選項
            cbxChannel2.SelectedIndex = 1;                           // 設定通道選項
            YS[0] = 5;                                            // 設定Y軸
            YS[1] = -5;                                           // 設定Y軸
            // At load the card type is index 0, so this gives the same code the cbxInput handler
            // computed.
            wCfgCode = (short)cbxInput.SelectedIndex;               // 取得組態檔
            // VB's Str puts a leading space before positive numbers.
            lblNum.Text = Conversion.Str(DataNo);                   // 取得轉換點數

        }
        #endregion

        #region cbxJP1_SelectedIndexChanged() - cbxJP1改變時執行動作
        /// <summary>
        /// Clears and refills both channel lists for the chosen input mode, then reselects
        /// defaults.
        /// </summary>
        private void cbxJP1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxChannel.Items.Clear();       // 清除通道選項
            cbxChannel2.Items.Clear();      // 清除通道選項
            // JP_1設為/SE，可選擇32通道(CH_0~CH31)
            // JP_1設為/DIFF，可選擇16通道(CH_0~CH15)
            for (int i = 0; i <= (2 - cbxJP1.SelectedIndex) * 16 - 1; i++)
            {
                cbxChannel.Items.Add(i);
                cbxChannel2.Items.Add(i);
            }
            // Clearing the lists drops the selection. The two channels are reset to 0 and 1 so the
            // scan starts on two distinct channels.
            cbxChannel.SelectedIndex = 0;   // 設定通道選項
            cbxChannel2.SelectedIndex = 1;   // 設定通道選項
        }
        #endregion

        #region cbxCardType_SelectedIndexChanged() - 卡片類型改變時執行動作
        /// <summary>
        /// Replaces the input-range list with the four ranges of the selected card type.
        /// </summary>
        private void cbxCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxInput.Items.Clear();

                // PCI-1002L卡 ---------------------------------
                if (cbxCardType.SelectedIndex == 0)
                {
                    cbxInput.Items.Add("-10   ~ 10");    
                    cbxInput.Items.Add("-5    ~ 5");      
                    cbxInput.Items.Add("-2.5  ~ 2.5");    
                    cbxInput.Items.Add("-1.25 ~ 1.25");   
                }
                // PCI-1002H卡 ---------------------------------
                else
                {
                    cbxInput.Items.Add("-10   ~ 10");     
                    cbxInput.Items.Add("-1    ~ 1");      
                    cbxInput.Items.Add("-0.1  ~ 0.1");    
                    cbxInput.Items.Add("-0.01 ~ 0.01");   
                }
            // Selecting an entry runs cbxInput_SelectedIndexChanged, which updates wCfgCode and
            // the Y labels.
            cbxInput.SelectedIndex = 0;          // 設定組態檔
        }
        #endregion

        #region cbxInput_SelectedIndexChanged() - cbxInput改變時執行動作
        /// <summary>
        /// Sets wCfgCode and the plot's Y limits from the selected range.
        /// </summary>
        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            float YS;

            // 取得將設定增益值
            wCfgCode = (short)cbxInput.SelectedIndex;
            if (cbxCardType.SelectedIndex == 0)
            {
                // 10/2^i gives 10, 5, 2.5 and 1.25, matching the first card's list.
                YS = (float)( 10 / Math.Pow(2, cbxInput.SelectedIndex));
            }
            else

            {
                // 10/10^i gives 10, 1, 0.1 and 0.01 for the second card. Its code is offset by 16,
                // so index 2 sends 18.
                YS = (float)( 10 / Math.Pow(10, cbxInput.SelectedIndex));
                wCfgCode = (short)(wCfgCode + 16);
            }
            
            // The drawing loop parses these label texts back as the plot's scale, so they must
            // stay numeric.
            lblYup.Text = Convert.ToString(YS);             // 顯示Y軸上限值
            lblYdown.Text = Convert.ToString(YS * -1);      // 顯示Y軸下限值
        }
        #endregion

        #region btnExit_Click() - 關閉驅動程式並離開
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            P100x.P100X_DriverClose();     // 關閉驅動程式
            Close();                       // 關閉視窗
        } 
        #endregion

        #region btnActive_Click() - 啟用類比輸入功能
        /// <summary>
        /// Starts the acquisition loop, or ends it when clicked again. A click while the loop is
        /// running reaches here through Application.DoEvents inside the running call.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            int dwCount;                            // 事件控制碼

            // The nested call only sets the text back. The outer call sees the change, leaves its
            // loop and releases the interrupt and the event handle.
            if (btnActive.Text == "Stop")           
            {
                btnActive.Text = "Active";          
                btnExit.Enabled = true;
                return;                             // 離開Active_Click()            
            }
          
            // 指定板號是否正確
            if (Conversion.Val(nudActive.Text) > Conversion.Val(tbxTotal.Text) - 1 || Conversion.Val(nudActive.Text) < 0)
            {
                // Reached when the board number is outside 0..total-1. For example, board 3 with
                // total 2 fails because 3 > 1.
                Interaction.MsgBox("Invalid Board Number,Please Retry!!!", MsgBoxStyle.OkOnly); 
                return;                             // 離開Active_Click()                                         
            }
            // 啟動板卡是否正確
            if (P100x.P100X_ActiveBoard(Convert.ToInt16(nudActive.Text)) != 0)
            {
                Interaction.MsgBox("Can not Active Board", MsgBoxStyle.OkOnly); 
                return;                             // 離開Active_Click()                                        
            }

            // 致能邏輯通道掃描功能
            short wRetVal = P100x.P100X_ChScanEnable();           
            // For this call, 0 is the failure result, unlike the other driver calls here.
            if (wRetVal == 0)                                    
            {
                Interaction.MsgBox("Enable ChannelScan Error!", MsgBoxStyle.OkOnly);
             
                return;                             // 離開Active_Click()                                        
            }

            // 設定邏輯通道掃描，陣列枚數為2個
            wChannel[0] = (short)cbxChannel.SelectedIndex;     // 取得通道
            // Both channels share one range code.
            wChannel[1] = (short)cbxChannel2.SelectedIndex;     // 取得通道
            wConfig[0] = wCfgCode;                             // 取得組態檔
            wConfig[1] = wCfgCode;                             // 取得組態檔
            
             // Passing the first element by ref hands the driver both arrays. The count 2 tells it
             // how many entries to read.
             P100x.P100X_SetChannelScan(ref wChannel[0], ref	wConfig[0], 2);                 // 功能2隨意通道掃瞄功能

           // Create Event
            dwCount = Module1.CreateEvent(0, 0, 0, 0);  
            // A zero handle means the event could not be created.
            if (dwCount == 0)                                   
            {
                Interaction.MsgBox("Create Event False!!!", MsgBoxStyle.OkOnly);      
                return;                        // 離開btnActive顯示點
            }  
            // Each interrupt block is 2*DataNo samples, DataNo a channel, matching what
            // IntGetBufferF reads below.
            short IntRetVal = P100x.P100X_IntInstall(ref dwCount, 2 * DataNo);                     //安裝事件控制碼功能
            if (IntRetVal != 0)                             
            {
                Interaction.MsgBox("Install IRQ Error!!!," + "Error Code" + Conversion.Str(IntRetVal), MsgBoxStyle.OkOnly);
                // The handle is closed here because the loop and its cleanup are never reached.
                Module1.CloseHandle(ref dwCount);        // 關閉事件控制碼
                return;                                 // 離開btnActive顯示點
            }
              
            // Exit is disabled so the driver cannot be closed while the loop is still using it.
            btnActive.Text = "Stop";            // 改變按鈕顯示
            btnExit.Enabled = false;            // 關閉離開按鈕功能
            while (btnActive.Text == "Stop")    // 按下Stop按鈕離開
            {
                // The event is reset on every pass so the wait below sees only this transfer's
                // signal.
                Module1.ResetEvent(dwCount);                                // 清除事件控制碼
                // Time base is 4000 divided by the rate in kHz. For 15, 4000/15 = 266.67, and
                // Convert.ToInt16 rounds that to 267.
                // An empty, zero or too small rate gives a time base beyond a short.
                double dTimebase = 4000 / Conversion.Val(tbxSamRate.Text);
                if (Math.Abs(dTimebase) > short.MaxValue)
                {
                    Interaction.MsgBox("Invalid Sampling Rate,Please Retry!!!", MsgBoxStyle.OkOnly);
                    btnActive.Text = "Active";
                    btnExit.Enabled = true;
                    break;                              // 離開迴圈
                }
                short wTimebase = Convert.ToInt16((float)dTimebase);   // 時基值
                // Uses wCfgCode as it was when each pass starts, so range changes made during the
                // run apply to the next transfer.
                P100x.P100X_IntStart(0, wCfgCode, wTimebase);              // 啟動中斷傳輸

                // 等待事件發生
                while ((btnActive.Text == "Stop") & (Module1.WaitForSingleObject(dwCount, 500) != 0))    // 事件未發生繼續等待
                    Application.DoEvents();
                // Reached when the event is signaled (the wait returns 0) or when Stop is clicked.
                // The transfer is stopped in both cases. The 500 ms wait with DoEvents keeps the
                // window responsive.
                P100x.P100X_IntStop();                                              // 停止中斷傳輸

                // 換資料顯示
                if (btnActive.Text == "Stop")
                {
                    // 讀取類比資料
                    P100x.P100X_IntGetBufferF(2 * DataNo, ref WaveData[0]);
                    if (btnActive.Text == "Stop")
                    {
                        Pen penRed = new Pen(Color.Red);                     // 設定畫筆
                        Pen penBlue = new Pen(Color.Blue);                     // 設定畫筆
                        Graphics objGraphics = pbGB.CreateGraphics();           	
                        PointF point = new PointF();
                        PointF point2 = new PointF();
                        PointF pointOld = new PointF();
                        PointF pointOld2 = new PointF();
                        

                        objGraphics.Clear(pbGB.BackColor);                      // 清除繪圖區
                        // 畫出波形
                        pointOld.X = 0;                                            // 設定第1點位置
                        pointOld2.X = 0;                                            // 設定第1點位置
                        
                        // 把電壓值轉成y軸位置
                        pointOld.Y = (float)(100 - (WaveData[0] - Conversion.Val(lblYdown.Text)) * 100 /
                                    (Conversion.Val(lblYup.Text) - Conversion.Val(lblYdown.Text)));
                        // Maps a voltage v to y = 100 - (v - low)*100/(high - low). With ±5: v = 5
                        // gives 0 (top), v = 0 gives 50 and v = -5 gives 100 (bottom).
                        pointOld2.Y = (float)(100 - (WaveData[DataNo] - Conversion.Val(lblYdown.Text)) * 100 /
                                    (Conversion.Val(lblYup.Text) - Conversion.Val(lblYdown.Text)));
                        // Point 0 is the start of each line. Points 1..99 go at x = 4i, up to 396
                        // inside the 400 px box.
                        for (int i = 1; i <= DataNo-1; i++)                        // 連線
                        {
                            point.X = (i * 4);                                     // 設定第2點位置
                            point.Y = (float)(100 - (WaveData[i] - Conversion.Val(lblYdown.Text)) * 100 /
                                        (Conversion.Val(lblYup.Text) - Conversion.Val(lblYdown.Text)));
                            objGraphics.DrawLine(penRed, pointOld.X, pointOld.Y, point.X, point.Y);            // 畫兩點直線
                            pointOld= point ;                                         // 設定原起始點位置
                            // Overwritten on every point, so after the loop it shows the channel's
                            // last sample.
                            lblCF1.Text =    Conversion.Str(Strings.Format(WaveData[i] , "#,###.000")) ;	
                            
                            point2.X = (i * 4);                                     // 設定第2點位置
                            point2.Y = (float)(100 - (WaveData[i + DataNo] - Conversion.Val(lblYdown.Text)) * 100 /
                                        (Conversion.Val(lblYup.Text) - Conversion.Val(lblYdown.Text)));
                            objGraphics.DrawLine(penBlue, pointOld2.X, pointOld2.Y, point2.X, point2.Y);            // 畫兩點直線
                            lblCF2.Text =    Conversion.Str(Strings.Format(WaveData[i + DataNo] , "#,###.000")) ;	
                            pointOld2 = point2;

                        }
                        // The pens and the Graphics object are created on each pass and released
                        // here.
                        penRed.Dispose();                                       // 釋放畫筆
                        penBlue.Dispose();
                        objGraphics.Dispose();

                    }                                                
                }
                // Lets a Stop click change the button text before the loop condition is checked
                // again.
                Application.DoEvents();                                             // 檢視訊息是否有按下Stop按鈕
            }
            // Runs after any loop exit, including the invalid-rate break.
            P100x.P100X_IntRemove();                                                // 拆除事件控制碼功能
            Module1.CloseHandle(ref dwCount);                                       // 關閉事件控制碼
        } 
        #endregion

    }
}

/*
 * Handles the control panel's clicks and timers. Score buttons parse the home and guest text
 * boxes, change the value, and may trim the opposing penalty grid and stop the clock. Logo and
 * media buttons write keys in start.xml and then call cRun.RedrawBoard. Each penalty row in dgvPH
 * and dgvPG keeps a PenaltyTimer in its Tag, and whenever a row is removed, that grid's timers are
 * killed and rebuilt from the remaining rows. Timeouts share cSWTO, the timeTimeout and timerFlick
 * timers, and iSavedTOH/iSavedTOG: starting saves the counts, the flicker alternates the live
 * counts, and stopping by hand or at zero restores the saved values. The NDI button toggles a
 * cNDISender together with a one-second status timer, and form closing tears both down.
 */
using PVS.MediaPlayer;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static waterBoard7.GlobalKeyHook;
using System.Linq;
using AForge.Video;
using System.Text.Json;
using waterBoard7.Properties;

namespace waterBoard7.forms
{

    public partial class frmCPanel : Form
    {

        /// <summary>
        /// Lets the user pick one image file. Only an OK result writes its path to the
        /// MiddleImageFile key, while the board is redrawn even after Cancel. OpenFileWindow holds
        /// the dialog only while it is shown and is set back to null afterwards.
        /// </summary>
        private void SelectBackImage(object sender, EventArgs e)
        {
            SetFocus();
            OpenFileWindow = new OpenFileDialog();
            OpenFileWindow.Filter = OPENMEDIA_DIALOG_FILTER_IMG;
            OpenFileWindow.FilterIndex = 1;
            OpenFileWindow.Multiselect = false;
            OpenFileWindow.Title = "Select Media File";
            // FileName is reset so the dialog opens without a preselected name.
            OpenFileWindow.FileName = string.Empty;
            if (OpenFileWindow.ShowDialog(this) == DialogResult.OK)
            {
                cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "MiddleImageFile", OpenFileWindow.FileName.ToString());
            }
            OpenFileWindow = null;
            cRun.RedrawBoard();
        }

        private void btnIconDel01_Click(object sender, EventArgs e)
        {
            // Writes an empty BackVideoFile value and redraws, so the board is rebuilt without the
            // stored path.
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile", string.Empty);
            cRun.RedrawBoard();
        }

        private void btnIconDel02_Click(object sender, EventArgs e)
        {
            // Same as the video clear, but for the MiddleImageFile key that SelectBackImage
            // writes.
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "MiddleImageFile", string.Empty);
            cRun.RedrawBoard();
        }

        public void Remote_SCClear_Click()
        {
           btnSCClear_Click(null, null);
        }

        public void Remote_SCReset_Click()
        {
            btnSC_Click(null, null);
        }

        /// <summary>
        /// Remote entry point. The click handler never reads sender or e, so passing null does not
        /// change its behavior.
        /// </summary>
        public void Remote_picUpHome_Click()
        {
            picUpHome_Click(null, null);
        }

        private void picUpHome_Click(object sender, EventArgs e)
        {
            SetFocus();

            // When both sSb_Path and sCp_Path differ from "/", the handler only calls
            // cRun.Required and leaves the score untouched.
            if (cG.sSb_Path != "/" && cG.sCp_Path != "/") { cRun.Required();return; }

            // Empty or non-numeric text counts as 0, so "abc" becomes 1 after the increment and
            // "3" becomes 4.
            if (!int.TryParse(tbScoreHome.Text, out int n))
            {
                n = 0;
            }
            n++;
            // A home goal trims the guest grid dgvPG when iEndPenaltyOnGoal is 1.
            // RemoveFirstPenaltyRow itself does nothing unless cG.bIsRunning is true.
            if (cG.iEndPenaltyOnGoal == 1)  RemoveFirstPenaltyRow(dgvPG);
            // picStop_Click and btnSC_Click run before the new score is written, and only when the
            // clock is running and iStopTimerOnGoal is 1.
            if (cG.bIsRunning && cG.iStopTimerOnGoal == 1)
            {
                picStop_Click(null, null);
                btnSC_Click(null, null);
            }
            tbScoreHome.Text = n.ToString();
            picLogoBoard.Focus();
        }

        public void Remote_picUpGuest_Click()
        {
            picUpGuest_Click(null, null);
        }

        private void picUpGuest_Click(object sender, EventArgs e)
        {
            SetFocus();
            if (!int.TryParse(tbScoreGuest.Text, out int n))
            {
                n = 0;
            }
            n++;          
            // Mirror of the home case: a guest goal trims the home grid dgvPH.
            if(cG.iEndPenaltyOnGoal == 1)  RemoveFirstPenaltyRow(dgvPH);           

            if (cG.bIsRunning && cG.iStopTimerOnGoal == 1)
            {
                picStop_Click(null, null);
                btnSC_Click(null, null);
            }
            tbScoreGuest.Text = n.ToString();
            picLogoBoard.Focus();
        }

        public void Remote_picDownHome_Click()
        {
            picDownHome_Click(null, null);
        }

        private void picDownHome_Click(object sender, EventArgs e)
        {
            SetFocus();
            if (cG.sSb_Path != "/" && cG.sCp_Path != "/") { cRun.Required(); return; }

            if (!int.TryParse(tbScoreHome.Text, out int n))
            {
                n = 0;
            }
            // The decrement is clamped so the score never goes below zero: "5" gives 4, while "0"
            // or unparsable text gives 0.
            n--;
            if (n < 0) n = 0;
            tbScoreHome.Text = n.ToString();
            picLogoBoard.Focus();
        }

        public void Remote_picDownGuest_Click()
        {
            picDownGuest_Click(null, null);
        }

        private void picDownGuest_Click(object sender, EventArgs e)
        {
            SetFocus();
            if (!int.TryParse(tbScoreGuest.Text, out int n))
            {
                n = 0;
            }
            // Same clamp as the home score, so the guest value stays at 0 or above.
            n--;
            if (n < 0) n = 0;
            tbScoreGuest.Text = n.ToString();
            picLogoBoard.Focus();
        }

        private void btnEraseLH_Click(object sender, EventArgs e)
        {
            SetFocus();
            if (cG.sSb_Path != "/" && cG.sCp_Path != "/") { cRun.Required();return; }

            // The NotFound placeholder is shown in the panel at once, then the LogoHome key is
            // cleared and the board redrawn. Like the home score buttons, this is refused through
            // cRun.Required when both paths differ from "/".
            picLogoHome.BackgroundImage = cRun.GetImage("common/images/NotFound.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoHome", string.Empty);
            cRun.RedrawBoard();
        }

        private void btnEraseLB_Click(object sender, EventArgs e)
        {
            SetFocus();
            // Same steps as the home logo, applied to the LogoBoard key and picture.
            picLogoBoard.BackgroundImage = cRun.GetImage("common/images/NotFound.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoBoard", string.Empty);            
            cRun.RedrawBoard();
        }

        private void btnEraseLG_Click(object sender, EventArgs e)
        {
            SetFocus();
            // Same steps again for the guest logo and the LogoGuest key.
            picLogoGuest.BackgroundImage = cRun.GetImage("common/images/NotFound.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoGuest", string.Empty);
            cRun.RedrawBoard();
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
        }

        private void Image_Enter(object sender, EventArgs e)
        {
            // All three erase buttons are hidden first, so at most one is visible afterwards. A
            // sender that is not a PictureBox, or has any other name, leaves all of them hidden.
            btnEraseLH.Visible = false; btnEraseLG.Visible = false; btnEraseLB.Visible = false;
            // hangi PictureBox olduğunu bul
            var pb = sender as PictureBox;
            if (pb != null)
            {
                switch (pb.Name)
                {
                    case "picLogoHome":
                        btnEraseLH.Visible = true;
                        break;

                    case "picLogoBoard":
                        btnEraseLB.Visible = true;
                        break;

                    case "picLogoGuest":
                        btnEraseLG.Visible = true;
                        break;

                }
            }
        }

        private void btnErase_tbNameHome_Click(object sender, EventArgs e)
        {
            // When cG.iPeriod equals 5, the button clears tbfaulHome instead of the name box. In
            // either case it then hides itself.
            if (cG.iPeriod == 5)
            { tbfaulHome.Clear(); tbfaulHome.Focus(); }
            else {tbNameHome.Clear(); tbNameHome.Focus(); }
            
            btnErase_tbNameHome.Visible = false;
        }

        private void btnErase_tbExtra01_Click(object sender, EventArgs e)
        {
            // Clears the first extra text, returns focus to it, and hides its erase button.
            tbExtra01.Clear();tbExtra01.Focus();
            btnErase_tbExtra01.Visible = false;
        }

        private void btnErase_tbNameGuest_Click(object sender, EventArgs e)
        {
            // Same iPeriod 5 switch as the home side, targeting tbfaulGuest or tbNameGuest.
            if (cG.iPeriod == 5)
            { tbfaulGuest.Clear(); tbfaulGuest.Focus(); }
            else { tbNameGuest.Clear(); tbNameGuest.Focus(); }
            btnErase_tbNameGuest.Visible = false;
        }

        private void btnErase_tbExtra02_Click(object sender, EventArgs e)
        {
            tbExtra02.Clear(); tbExtra02.Focus();
            btnErase_tbExtra02.Visible = false;
        }

        private void pCenterForm_MouseEnter(object sender, EventArgs e)
        {
            TextBox_Enter(null, null);
        }

        private void tbNameHome_TextChanged(object sender, EventArgs e)
        {
            // Name boxes turn black once the text has three or more lines, and go back to the
            // form's own BackColor otherwise.
            if (tbNameHome.Lines.Length > 2) { tbNameHome.BackColor = Color.Black; } else { tbNameHome.BackColor = BackColor; }
        }

        private void tbNameGuest_TextChanged(object sender, EventArgs e)
        {
            if (tbNameGuest.Lines.Length > 2) { tbNameGuest.BackColor = Color.Black; } else { tbNameGuest.BackColor = BackColor; }
        }

        private void tbExtra01_TextChanged(object sender, EventArgs e)
        {
            // The extra boxes use a lower limit, so a second line already turns the background
            // black.
            if (tbExtra01.Lines.Length > 1) { tbExtra01.BackColor = Color.Black; } else { tbExtra01.BackColor = BackColor; }
        }

        private void tbExtra02_TextChanged(object sender, EventArgs e)
        {
            if (tbExtra02.Lines.Length > 1) { tbExtra02.BackColor = Color.Black; } else { tbExtra02.BackColor = BackColor; }
        }

        //--------------------------------- SERET BUTTONS --------------------------------------------

        private void btnTopMost_Click(object sender, EventArgs e)
        {
            // The main window is set to Normal first, because size and location set on a maximized
            // window do not show. It then becomes 640x480 and sits in the bottom-right corner of
            // its screen's working area; for example, a 1920x1040 working area at origin gives
            // location (1280, 560).
            cG.f_MAIN.WindowState = FormWindowState.Normal;
            cG.f_MAIN.Height = 480;
            cG.f_MAIN.Width = 640;
            Rectangle screen = Screen.GetWorkingArea(cG.f_MAIN);
            cG.f_MAIN.Location = new Point(screen.Right - cG.f_MAIN.Width,screen.Bottom - cG.f_MAIN.Height);
        }

        private void frmCPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same resize and bottom-right placement as btnTopMost_Click, triggered by a
            // double-click on the panel.
            cG.f_MAIN.WindowState = FormWindowState.Normal;
            cG.f_MAIN.Height = 480;
            cG.f_MAIN.Width = 640;
            Rectangle screen = Screen.GetWorkingArea(cG.f_MAIN);
            cG.f_MAIN.Location = new Point(screen.Right - cG.f_MAIN.Width, screen.Bottom - cG.f_MAIN.Height);
        }
            private void btnStorage_Click(object sender, EventArgs e)
        {
            // The loop runs backwards because Close removes the form from Application.OpenForms
            // and shifts the later indices. Each open frmPreviewDesign is closed, so the new
            // preview replaces any earlier one.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form frm = Application.OpenForms[i];
                if (frm is frmPreviewDesign)
                {
                    frm.Close();
                }
            }
            // The preview is placed relative to the button's screen position: 48 pixels right of
            // and 120 pixels above its top-left corner. StartPosition must be Manual for Location
            // to apply.
            Point frmCPanelLoc = btnStorage.PointToScreen(Point.Empty);
            frmPreviewDesign frmPreview = new frmPreviewDesign();
            frmPreview.StartPosition = FormStartPosition.Manual; // Manuel konum belirleyebilmek için
            frmPreview.Location = new Point(frmCPanelLoc.X + 48, frmCPanelLoc.Y -120);
            frmPreview.ShowForm();
             
        }

        private void btnIcon06_Click(object sender, EventArgs e)
        {
            // The key hook dialog is modal, and the using block disposes it when it closes.
            using (var f = new frmKeyHook())
                f.ShowDialog(this);
        }

        private void btnIcon05_Click(object sender, EventArgs e)
        {
            // Passes the "Language" key to the main form's OpenLanguage.
            cG.f_MAIN.OpenLanguage("Language");
        }

        private void PenaltyGoals_Click(object sender, EventArgs e)
        {
            // Butondan gelen isme göre hedef TextBox'ı ve eklenecek metni seçiyoruz.
            string btnName = ((Button)sender).Name;
            TextBox target = null;
            string newText = "";
            // Maps the four buttons to a target box and a mark: the OK buttons append "[O]" and
            // the NO buttons append "[X]". Any other button name leaves target null, so nothing
            // changes.
            switch (btnName)
            {
                case "btnHomeOK":
                    target = tbfaulHome;
                    newText = "[O]";
                    break;
                case "btnGuestOK":
                    target = tbfaulGuest;
                    newText = "[O]";
                    break;
                case "btnHomeNO":
                    target = tbfaulHome;
                    newText = "[X]";
                    break;
                case "btnGuestNO":
                    target = tbfaulGuest;
                    newText = "[X]";
                    break;
            }
            // Existing text is filtered down to brackets, commas, spaces and the letters X and O
            // in either case, then split on spaces. After the new mark is added, only the five
            // newest tokens are kept. Example: "[O] [X] [O] [O] [X]" plus "[X]" gives six tokens,
            // and Skip(1) keeps "[X] [O] [O] [X] [X]". A stray word like "Goal" shrinks to the
            // token "o".
            if (target != null)
            {
                // Hedef TextBox'ın mevcut içeriğini al
                string current = target.Text;
                // Yalnızca "[", "]", ",", "X", "O" ve boşluk karakterlerini ayıklıyoruz
                string cleaned = new string(current.Where(c => "[],XxOo ".Contains(c)).ToArray());
                // Ayıklanan metni boşluklara göre ayırıyoruz ve boş stringleri kaldırıyoruz
                List<string> tokens = cleaned.Trim().Split(' ').Where(s => !string.IsNullOrEmpty(s)).ToList();
                // Yeni metni eklemek (örn: "[O]", "[X]", vb.)
                tokens.Add(newText);
                // Geçmişi en fazla 5 tokena indiriyoruz
                List<string> history = tokens.Skip(Math.Max(0, tokens.Count - 5)).ToList();
                // TextBox'a yazarken, tüm tokenları boşlukla birleştiriyoruz
                target.Text = string.Join(" ", history);
            }

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.RefreshPenalty();
        }

        private void btnIcon04_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.OpenRemote();
        }

        private void btnNDICamera_Click(object sender, EventArgs e)
        {
            // An empty or null SenderName value falls back to "Wp7_NDI".
            string senderName = cRun.ReadXML("start.xml", "SETTINGS", "NDI", "SenderName");
            if (string.IsNullOrEmpty(senderName)) senderName = "Wp7_NDI";
            // Acts as a toggle. A running sender is stopped, disposed and set to null along with
            // its status timer, and the button returns to the dark idle colors.
            if (cNDI != null && cNDI.IsRunning)
            {
                cNDI.Stop();
                cNDI.Dispose();
                cNDI = null;
                StopNDITimer();
                btnNDICamera.BackColor = Color.FromArgb(37, 37, 37);
                btnNDICamera.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                Console.WriteLine("NDI Camera stopped.");
            }
            else   
            {
                // Otherwise a new sender is built from cG.iLeft, iTop, iWidth and iHeight and
                // started, the blink timer begins, and the button is shown red.
                cNDI = new cNDISender(senderName, cG.iLeft, cG.iTop, cG.iWidth, cG.iHeight,  60, false);          
                cNDI.Start();
                StartNDITimer();
                btnNDICamera.BackColor =  Color.FromArgb(200, 0, 0);
                btnNDICamera.FlatAppearance.BorderColor = Color.FromArgb(255, 0, 0);
                Console.WriteLine("NDI Camera started.");
            }
        }

        private void StartNDITimer()
        {
            // System.Timers.Timer raises Elapsed on a pool thread, so the button is only touched
            // through BeginInvoke on the UI thread.
            NDIStatusTimer = new System.Timers.Timer(1000); // 1 saniye
            NDIStatusTimer.Elapsed += (s, e) =>
            {
                if (btnNDICamera.InvokeRequired)
                {
                    btnNDICamera.BeginInvoke(new MethodInvoker(() =>
                    {
                        // A tick that was already queued when the sender was stopped finds cNDI
                        // null and does nothing.
                        if (cNDI == null) return;
                        // isRed flips every second, so the button alternates red and dark. The FPS
                        // line is logged on each red phase, which is once every two seconds.
                        isRed = !isRed;
                        if (isRed)
                        {
                            btnNDICamera.BackColor = Color.FromArgb(200, 0, 0);
                            btnNDICamera.FlatAppearance.BorderColor = Color.FromArgb(255, 0, 0);
                            Console.WriteLine($"NDI FPS : {cNDI.GetCurrentFps():F2}");
                        }
                        else
                        {
                            btnNDICamera.BackColor = Color.FromArgb(37, 37, 37);
                            btnNDICamera.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                        }
                    }));
                }
            };
            NDIStatusTimer.AutoReset = true;
            NDIStatusTimer.Start();
        }

        private void StopNDITimer()
        {
            // Calling it again after a stop does nothing, because the field is already null.
            if (NDIStatusTimer != null)
            {
                NDIStatusTimer.Stop();
                NDIStatusTimer.Dispose();
                NDIStatusTimer = null;
            }
        }

        private void frmCPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Each cleanup step has its own try/catch, so a throwing Stop still lets the
                // dispose, timer stop and button reset run. The outer catch swallows anything left
                // so closing continues.
                GlobalKeyHook.Instance.ReleaseAll();

                if (cNDI != null)
                {
                    if (cNDI.IsRunning)
                    {
                        try { cNDI.Stop(); }
                        catch { }
                    }
                    try { cNDI.Dispose(); }
                    catch { }
                    cNDI = null;
                }

                try { StopNDITimer(); }
                catch { }

                try
                {
                    if (btnNDICamera != null && !btnNDICamera.IsDisposed)
                    {
                        btnNDICamera.BackColor = Color.FromArgb(37, 37, 37);
                        btnNDICamera.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                    }
                }
                catch { }

                Console.WriteLine("NDI Camera/SRT Stream safely stopped on form close.");
            }
            catch
            {
                // Tüm hataları yut
                Console.WriteLine("Error during form close cleanup, but ignored.");
            }
        }

        //-------------------------------------------------
        private void btnHomePenalty_Click(object sender, EventArgs e)
        {
            // odak davranışı
             picLogoBoard.Focus();

            // Button tıklamasından gelen sender'dan Tag al
            var btn = sender as Button;
            // Only a Button sender is handled. Its Tag holds the penalty length in seconds, and a
            // null or non-numeric Tag gives 0.
            if (btn == null) return;

            int totalSec = 0;
            int.TryParse(btn.Tag != null ? btn.Tag.ToString() : "0", out totalSec);

            // DataGridView ekle
            int rowIndex = dgvPH.Rows.Add();
            // Each row stores the player text, the length as MM:SS via cRun.SecondsToMMSS, the
            // cancel icon, and the length in seconds twice, in the start and penalty columns.
            dgvPH.Rows[rowIndex].Cells["colNumH"].Value = tbHomePenalty.Text.Trim();
            dgvPH.Rows[rowIndex].Cells["colTimeH"].Value = cRun.SecondsToMMSS(totalSec);
            dgvPH.Rows[rowIndex].Cells["colCancelH"].Value = Resources.penNO16; // "Cancel"
            dgvPH.Rows[rowIndex].Cells["colStartH"].Value = totalSec;
            dgvPH.Rows[rowIndex].Cells["colPenaltyH"].Value = totalSec;
            // Bu satıra özel timer oluştur; yalnızca oyun sürerken ve sınır içindeyse başlat
            var timer = new PenaltyTimer();
            // The timer starts only while the clock runs and the zero-based row index is at most
            // cG.iPlayersInPenaltyMax. With a max of 2, rows 0, 1 and 2 start and row 3 waits
            // unstarted.
            if (cG.bIsRunning && rowIndex <= cG.iPlayersInPenaltyMax) timer.Start(totalSec);

            // The row Tag holds the PenaltyTimer, so the grid-wide kill and recreate helpers can
            // reach it through the rows.
            dgvPH.Rows[rowIndex].Tag = timer;
            Console.WriteLine($"AddPenaltyRow -> row={rowIndex}, num={dgvPH.Rows[rowIndex].Cells["colNumH"].Value}, startSec={totalSec}");
        }

        private void btnGuestPenalty_Click(object sender, EventArgs e)
        {
            // odak davranışı
             picLogoBoard.Focus();

            // Button tıklamasından gelen sender'dan Tag al
            var btn = sender as Button;
            // Guest copy of the home penalty handler, writing dgvPG's G-suffixed columns with the
            // same timer start rule.
            if (btn == null) return;

            int totalSec = 0;
            int.TryParse(btn.Tag != null ? btn.Tag.ToString() : "0", out totalSec);

            // DataGridView ekle
            int rowIndex = dgvPG.Rows.Add();
            dgvPG.Rows[rowIndex].Cells["colNumG"].Value = tbGuestPenalty.Text.Trim();
            dgvPG.Rows[rowIndex].Cells["colTimeG"].Value = cRun.SecondsToMMSS(totalSec);
            dgvPG.Rows[rowIndex].Cells["colCancelG"].Value = Resources.penNO16; // "Cancel"
            dgvPG.Rows[rowIndex].Cells["colStartG"].Value = totalSec;
            dgvPG.Rows[rowIndex].Cells["colPenaltyG"].Value = totalSec;
            // Bu satıra özel timer oluştur; yalnızca oyun sürerken ve sınır içindeyse başlat
            var timer = new PenaltyTimer();
            if (cG.bIsRunning && rowIndex <= cG.iPlayersInPenaltyMax) timer.Start(totalSec);
            dgvPG.Rows[rowIndex].Tag = timer;
            Console.WriteLine($"AddPenaltyRow(GUEST) -> row={rowIndex}, num={dgvPG.Rows[rowIndex].Cells["colNumG"].Value}, startSec={totalSec}");

        }

        private void dgvPH_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are skipped, and only cells in the cancel column
            // get the hand cursor.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var column = dgvPH.Columns[e.ColumnIndex];
                if (column.Name == "colCancelH") // Cancel kolonu
                {
                    dgvPH.Cursor = Cursors.Hand;
                }
            }
        }

        private void dgvPH_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving any cell restores the default cursor, even one that never changed it.
            dgvPH.Cursor = Cursors.Default;
        }

        private void dgvPG_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var column = dgvPG.Columns[e.ColumnIndex];
                if (column.Name == "colCancelG") // Cancel kolonu
                {
                    dgvPG.Cursor = Cursors.Hand;
                }
            }
        }

        private void dgvPG_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dgvPG.Cursor = Cursors.Default;
        }
                   
        private void dgvPH_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {            
            // Ignores header clicks, clicks outside colCancelH, and the new-row placeholder.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = dgvPH.Columns[e.ColumnIndex];
            if (col == null || col.Name != "colCancelH") return;

            var row = dgvPH.Rows[e.RowIndex];
            if (row == null || row.IsNewRow) return;

            // Removing a row shifts every later row up one index, and whether a timer starts
            // depends on the row index. So all timers in the grid are killed and rebuilt from the
            // rows that remain, in that order.
            dgvPH.Rows.RemoveAt(e.RowIndex);
            Console.WriteLine("Penalty row removed by click -> row " + e.RowIndex);

            // Kalan timerları temizle ve sadece geçerli satırlarda yeniden oluştur
            KillAllPenaltyTimers(dgvPH);
            RecreatePenaltyTimersFromGrid(dgvPH);           
        }

        private void dgvPG_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guest grid version of the cancel click, with the same checks and the same timer
            // rebuild.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = dgvPG.Columns[e.ColumnIndex];
            if (col == null || col.Name != "colCancelG") return;

            var row = dgvPG.Rows[e.RowIndex];
            if (row == null || row.IsNewRow) return;

            dgvPG.Rows.RemoveAt(e.RowIndex);
            Console.WriteLine("Penalty row removed by click -> row " + e.RowIndex);

            // Kalan timerları temizle ve sadece geçerli satırlarda yeniden oluştur
            KillAllPenaltyTimers(dgvPG);
            RecreatePenaltyTimersFromGrid(dgvPG);
        }

        private void RemoveFirstPenaltyRow(DataGridView dgv)
        {

            // Does nothing while the clock is stopped or the grid is empty.
            if (!cG.bIsRunning) return;
            if (dgv.Rows.Count == 0) return;

            try
            {
                
                // Compares the fourth cell's text with "300". When row 0 holds "300", it stays,
                // and row 1 is removed only if it does not also hold "300". Examples: rows
                // "300","120" lose row 1; rows "300","300" or a lone "300" lose nothing; any other
                // first row is removed itself.
                var isTwoMin = dgv.Rows[0].Cells[3].Value?.ToString();
                if (isTwoMin == "300")
                {
                   if(dgv.Rows.Count > 1)
                    {
                        var isTwoMinNext = dgv.Rows[1].Cells[3].Value?.ToString();
                        if (isTwoMinNext != "300")
                        {
                            dgv.Rows.RemoveAt(1);
                            // dgv deki tüm satırlardaki tüm timerları kapat
                            KillAllPenaltyTimers(dgv);
                            // Mevcut DataGridView'daki satırlarla yeniden timer oluştur
                            RecreatePenaltyTimersFromGrid(dgv);
                            // After a removal, the grid's timers are rebuilt and sound 4 plays.
                            // When nothing is removed, neither happens.
                            PlaySound(4, true);
                            Console.WriteLine("Penalty row removed programmatically -> row 1 (2 min penalty)");
                        }
                    }
                }
                else
                {                    
                    dgv.Rows.RemoveAt(0);
                    // dgv deki tüm satırlardaki tüm timerları kapat
                    KillAllPenaltyTimers(dgv);
                    // Mevcut DataGridView'daki satırlarla yeniden timer oluştur
                    RecreatePenaltyTimersFromGrid(dgv);
                    PlaySound(4, true);
                    Console.WriteLine("Penalty row removed programmatically -> row 0");
                }
            }
            catch (Exception ex)
            {
                // Exceptions, for example an out-of-range cell index, are logged and swallowed, so
                // a goal click still finishes.
                Console.WriteLine("RemoveFirstPenaltyRow error: " + ex.Message);
            }
        }

        private void btnDDLOpenHome_Click(object sender, EventArgs e)
        {
            // Opens the penalty list so a value can be picked without typing.
            cmbHomePenalty.DroppedDown = true;
            
        }
        private void btnDDLOpenGuest_Click(object sender, EventArgs e)
        {
            cmbGuestPenalty.DroppedDown = true;
          
        }

        private void cmbHomePenalty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is copied into the penalty text box. A null selected item leaves the
            // box as it is.
            if (cmbHomePenalty.SelectedItem != null)
            {
                tbHomePenalty.Text = cmbHomePenalty.SelectedItem.ToString();
            }
        }

        private void cmbGuestPenalty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbGuestPenalty.SelectedItem != null)
            {
                tbGuestPenalty.Text = cmbGuestPenalty.SelectedItem.ToString();
            }
        }

        private void TextBox_SelectAllOnEnter(object sender, EventArgs e)
        {
            // SelectAll is queued with BeginInvoke so it runs after the focus change finishes;
            // called directly, the click that gave focus could reset the selection.
            var tb = sender as TextBox;
            if (tb != null)
            {
                // Olayın devam etmesini beklemek için BeginInvoke ile enqueue ediyoruz
                tb.BeginInvoke((Action)(() => tb.SelectAll()));
            }
        }

        private void lblTOH_Click(object sender, EventArgs e)
        {
            // Timeout counts can be edited only while the clock is stopped.
            if (cG.bIsRunning) return;
            // The first label toggles between 0 and 1, so from 3 it drops to 1. The second and
            // third set 2 and 3 outright, so clicking the second label at count 3 lowers the count
            // to 2.
            if (sender == lblTOH_01)
                cG.iTOH = cG.iTOH == 1 ? 0 : 1; // Toggle: 1/3 ise kapat
            else if (sender == lblTOH_02)
                cG.iTOH = 2; // 2/3 ise sadece yak
            else if (sender == lblTOH_03)
                cG.iTOH = 3; // 3/3 ise sadece yak
            
            UpdateTimeouts();
            cRun.RedrawBoard();
        }

        private void lblTOG_Click(object sender, EventArgs e)
        {
            if (cG.bIsRunning) return;
            if (sender == lblTOG_01)
                cG.iTOG = cG.iTOG == 1 ? 0 : 1; // Toggle: 1/3 ise kapat
            else if (sender == lblTOG_02)
                cG.iTOG = 2; // 2/3 ise sadece yak
            else if (sender == lblTOG_03)
                cG.iTOG = 3; // 3/3 ise sadece yak
            
            UpdateTimeouts();
            cRun.RedrawBoard();
        }

        private void UpdateTimeouts()
        {
            // Dark red marks an unused timeout and bright red a used one.
            var offColor = Color.FromArgb(48, 0, 0);
            var onColor = Color.FromArgb(255, 0, 0);

            UpdateTimeoutGroup(cG.iTOH, lblTOH_01, lblTOH_02, lblTOH_03, offColor, onColor);
            UpdateTimeoutGroup(cG.iTOG, lblTOG_01, lblTOG_02, lblTOG_03, offColor, onColor);
        }

        /// <summary>
        /// Lights labels from the left according to count: 2 lights the first two, any value from 3
        /// up lights all three, and 0 or less lights none.
        /// </summary>
        private void UpdateTimeoutGroup(int count, Label lbl1, Label lbl2, Label lbl3, Color offColor, Color onColor)
        {
            lbl1.BackColor = offColor;
            lbl2.BackColor = offColor;
            lbl3.BackColor = offColor;

            if (count >= 1) lbl1.BackColor = onColor;
            if (count >= 2) lbl2.BackColor = onColor;
            if (count >= 3) lbl3.BackColor = onColor;
        }

        private void picTOStart_Click(object sender, EventArgs e)
        {
            // The sender is cast to PictureBox. Anything that is not picTOStartH is treated as the
            // guest button.
            var pb = (PictureBox)sender;    
            SetFocus();
            // Pressing while the countdown runs ends the timeout by hand. The saved counts are
            // restored to undo the flicker, the main play and stop buttons are enabled again, both
            // timers stop, and tbTO goes back to the Timeout setting.
            if (cSWTO.IsRunning)
            {
                cSWTO.Stop();

                cG.iTOG = iSavedTOG; cG.iTOH = iSavedTOH;
                UpdateTimeouts();
                cRun.RedrawBoard();
                tbTO.ForeColor = Color.WhiteSmoke;
                picStart.Enabled = true; picStart.BackgroundImage = Resources.PlayMD;
                picStop.Enabled = true; picStop.BackgroundImage = Resources.StopMD;

                timeTimeout.Enabled = timerFlick.Enabled = false;
                pb.Image = Resources.Play15;
                picTOStartH.Visible = picTOStartG.Visible = true;
                // Timeout bitince normal süreye dönsün
                tbTO.Text = cRun.ReadXML("start.xml", "SETTINGS", "PERIOD", "Timeout");
            }
            else
            {
                // Starting adds one timeout to the pressing side, capped at 2, so a side already
                // at 2 stays at 2.
                if (pb == picTOStartH) { cG.iTOH++; if (cG.iTOH > 2) cG.iTOH = 2; }
                else { cG.iTOG++; if (cG.iTOG > 2) cG.iTOG = 2; }
                // tbTO holds the length in seconds, and text that is not a whole number starts a
                // 0-second countdown.
                int secs = int.TryParse(tbTO.Text, out var v) ? v : 0;
                cSWTO.Start(secs);
                cRun.RedrawBoard();

                // The counts are saved after the increment. This lets the flicker alternate
                // between the saved value and one less, and lets a stop restore the saved value.
                iSavedTOG = cG.iTOG; iSavedTOH = cG.iTOH;
                tbTO.ForeColor = Color.Red;
                // The main clock buttons are disabled and greyed while a timeout runs.
                picStart.Enabled = false; picStart.BackgroundImage = Resources.PlayMDGray;
                picStop.Enabled = false; picStop.BackgroundImage = Resources.StopMDGray;
                // Only the side that started keeps its button, now showing a Stop icon, and the
                // other side's button is hidden.
                if (cSWTO.IsRunning)
                {
                    pb.Image = Resources.Stop15;
                    if (pb == picTOStartH)
                    {
                        picTOStartG.Visible = false;
                        Console.WriteLine($"Home TO başlatıldı: {tbTO.Text}");
                    }
                    else
                    {
                        picTOStartH.Visible = false;
                        Console.WriteLine($"Guest TO başlatıldı: {tbTO.Text}");
                    }
                }
                // The flicker is called once right away, so blinking starts without waiting for
                // the first interval.
                timeTimeout.Enabled = timerFlick.Enabled = true;
                timerFlick_Tick(null, null);
            }
        }

        private void timeTimeout_Tick(object sender, EventArgs e)
        {
            try
            {
                // Eğer timer çalışmıyorsa timeouttaysak kapat
                if (cSWTO == null || !cSWTO.IsRunning)
                {
                    // If the countdown stopped elsewhere, the timers shut off and the buttons and
                    // text return to idle; the saved counts are not written back on this path.
                    timeTimeout.Enabled = timerFlick.Enabled = false;
                    SafeResetTOButtons();
                    // tbTO.Text artık DEĞER : önce XML'den oku, yoksa 0 (hiç hata fırlatmadan)
                    tbTO.Text = SafeReadDefaultTimeout();
                    return;
                }

                int remaining = cSWTO.GetRemainingSeconds();

                // A negative remaining value is shown as 0 and ends the timeout in the same tick.
                if (remaining < 0) remaining = 0;
                tbTO.Text = remaining.ToString();

                if (remaining == 0)
                {
                    // At zero, the same restore as a manual stop runs, and then sound 3 plays.
                    cSWTO.Stop();

                    cG.iTOG = iSavedTOG; cG.iTOH = iSavedTOH;
                    UpdateTimeouts();
                    cRun.RedrawBoard();
                    tbTO.ForeColor = Color.WhiteSmoke;
                    timeTimeout.Enabled = timerFlick.Enabled = false;
                    SafeResetTOButtons();
                    // tbTO.Text artık DEĞER : önce XML'den oku, yoksa 0 (hiç hata fırlatmadan)
                    tbTO.Text = SafeReadDefaultTimeout();
                    PlaySound(3, false);
                }
            }
            catch (Exception ex)
            {
                // Any failure shuts both timers and resets the buttons and text, so the panel is
                // not left in timeout mode.
                timeTimeout.Enabled = timerFlick.Enabled = false;
                SafeResetTOButtons();
                tbTO.Text = SafeReadDefaultTimeout();
                Console.WriteLine("timeTimeout_Tick error: " + ex.Message);
            }
        }

        /// <summary>
        /// UI elementlerini ve flag'leri güvenli şekilde timeout bitiş hâline getirir.
        /// </summary>
        private void SafeResetTOButtons()
        {
            // Each step assigns a real image rather than null, and the whole body is wrapped so a
            // failure during reset does not escape into the tick handler.
            try
            {
                if (picTOStartH != null)
                {
                    picTOStartH.Image = Resources.Play15; // hiçbir zaman null atama yapma
                    picTOStartH.Visible = true;
                }
                if (picTOStartG != null)
                {
                    picTOStartG.Image = Resources.Play15;
                    picTOStartG.Visible = true;
                }

                picStart.Enabled = true;
                picStart.BackgroundImage = Resources.PlayMD;
                picStop.Enabled = true;
                picStop.BackgroundImage = Resources.StopMD;


            }
            catch
            {
                // Bu fonksiyonda exception fırlatmak istemiyoruz — ignore et
            }
        }


        /// <summary>
        /// XML'den "Timeout" değerini okur; hata varsa "0" döner.
        /// </summary>
        private string SafeReadDefaultTimeout()
        {
            try
            {
                // Integer parsing comes first because TimeSpan.TryParse would read a bare "90" as
                // 90 days. Examples: "015" returns "15", "00:01:30" becomes "90", and "-5" fails
                // both tests (as a TimeSpan it is negative) and returns "0".
                var s = cRun.ReadXML("start.xml", "SETTINGS", "PERIOD", "Timeout");
                if (string.IsNullOrWhiteSpace(s)) return "0";
                if (int.TryParse(s, out var val) && val >= 0) return val.ToString();
                // Eğer biçim (00:00:15) ise dönüştür:
                if (TimeSpan.TryParse(s, out var ts) && ts >= TimeSpan.Zero)
                    return ((int)ts.TotalSeconds).ToString();
                return "0";
            }
            catch
            {
                return "0";
            }
        }

        public string GetTimeOutTime()
        {
            // Returns the period clock text while cG.bIsRunningTO is false, and the timeout
            // countdown text otherwise.
            if (!cG.bIsRunningTO)
            {
                return tbPeriod.Text;
            }
            else
            {
                return tbTO.Text;
            }
        }

        private void timerFlick_Tick(object sender, EventArgs e)
        {
            // Home flicking
            if (picTOStartH != null && picTOStartH.Visible && iSavedTOH > 0)
            {
                // Only a side whose start button is still visible and whose saved count is above 0
                // blinks. A saved 2 alternates 2, 1, 2, and a saved 1 alternates 1, 0, 1.
                if (cG.iTOH == iSavedTOH)
                    cG.iTOH = Math.Max(0, iSavedTOH - 1);
                else
                    cG.iTOH = iSavedTOH;
            }

            // Guest flicking
            if (picTOStartG != null && picTOStartG.Visible && iSavedTOG > 0)
            {
                if (cG.iTOG == iSavedTOG)
                    cG.iTOG = Math.Max(0, iSavedTOG - 1);
                else
                    cG.iTOG = iSavedTOG;
            }

            // Only the panel labels are repainted here; the cG counts change, but cRun.RedrawBoard
            // is not called on each flick.
            UpdateTimeouts();
        }
    }

}

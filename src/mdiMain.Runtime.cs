/*
 * Runtime half of the main MDI form. It relays calls from child forms to the board windows
 * (f_Board, f_BoardAd, f_BoardCK, f_BoardMedia) and their controller forms (f_Ad, f_CK). It also
 * turns the control panel's chronometer and shot-clock text into display strings.
 * HandleTimerTickAsync and the other script builders assemble JavaScript that writes scores, names
 * and clocks into the board page, and send it to the board that matches cG.sDisplayType.
 * MainDisplayShow, the media methods and the pulse methods share mediaSource, btnMenu05's text and
 * the single timerPulse between the Ad and CK modes. The menu handlers embed child forms into
 * pWorkArea.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using waterBoard7.forms;
using Timer = System.Timers.Timer;

namespace waterBoard7
{
    public partial class mdiMain : Form
    {
        private void mdiMain_Load(object sender, EventArgs e)
        {
        }


        private void ListAllControls(Control parentControl)
        {

        }
        /// <summary>
        /// Resets all six menu buttons to the default colour; each click handler calls this first
        /// and then darkens its own button, so only the latest choice looks selected.
        /// </summary>
        private void MenusRoyalBlue()
        {
            btnMenu00.BackColor = Color.RoyalBlue;
            btnMenu01.BackColor = Color.RoyalBlue;
            btnMenu02.BackColor = Color.RoyalBlue;
            btnMenu03.BackColor = Color.RoyalBlue;
            btnMenu04.BackColor = Color.RoyalBlue;
            btnMenu05.BackColor = Color.RoyalBlue;


        }
        /// <summary>
        /// Returns only the minute part of the "minutes:seconds" chronometer text, e.g. "23:41.7"
        /// gives "23". Any parse failure is logged and yields "0", including no colon or more than
        /// one colon.
        /// </summary>
        public string GetEventMinute()
        {
            try
            {
                string[] time = f_CPanel.tbChronometer.Text.Split(':');
                if (time.Length != 2)
                {
                    throw new FormatException("Time format is incorrect");
                }

                int minutes = int.Parse(time[0]);
                // The seconds value is parsed with the invariant culture even though only minutes
                // are returned. A malformed seconds part such as "23:xx" therefore still throws
                // here and falls through to the "0" fallback.
                double seconds = double.Parse(time[1], System.Globalization.CultureInfo.InvariantCulture);



                return minutes.ToString();
            }
            catch (Exception ex)
            {
                // Hata durumunda konsola yazdır
                Console.WriteLine("Hata GetEventMinute: " + ex.Message);
                return "0"; // Varsayılan olarak 0 döndür
            }
        }


        /// <summary>
        /// Only the exact string "Home" selects the home textbox; any other value, including null
        /// or "Guest", returns the guest name.
        /// </summary>
        public string GetTeamName(string HorV)
        {
            return HorV == "Home" ? f_CPanel.tbNameHome.Text : f_CPanel.tbNameGuest.Text;
        }
        public string GetTeamScore(string HorV)
        {
            return HorV == "Home" ? f_CPanel.tbScoreHome.Text : f_CPanel.tbScoreGuest.Text;
        }
        public string GetTeamLogo(string HorV)
        {

            // The home/guest choice changes only the last key passed to cRun.ReadXML (LogoHome or
            // LogoGuest); the file and section names are the same for both teams.
            return cRun.ReadXML("start.xml", "SETTINGS", "BOARD", HorV == "Home" ? "LogoHome" : "LogoGuest");
        }



        public Panel AdGetPanel()
        {

            return f_BoardAd.AdGetPanel();
        }
        public Size AdGetPanelSize()
        {
            return f_BoardAd.AdGetPanelSize();
        }
        public void AdStopCapture()
        {
            f_Ad.AdStopCapture();

        }
        public void AdStopCamera()
        {
            f_Ad.AdStopCamera();

        }
        public void AdStopMedia()
        {
            f_Ad.AdStopMedia();
        }
        public Panel AdGetBannerPanel01()
        {

            return f_BoardAd.AdGetBannerPanel01();
        }
        public Panel AdGetBannerPanel02()
        {
            return f_BoardAd.AdGetBannerPanel02();
        }
        public void AdStopBannerMedia(string sBanner)
        {
            f_Ad.AdStopBannerMedia(sBanner);
        }

        public void CKSetTransparent()
        {
            f_BoardCK.CKSetTransparent();
        }
        public Panel CKGetPanel()
        {

            return f_BoardCK.CKGetPanel();
        }
        public void CKStopCapture()
        {
            f_CK.CKStopCapture();

        }
        public void CKStopCamera()
        {
            f_CK.CKStopCamera();

        }
        public void CKStopMedia()
        {
            f_CK.CKStopMedia();
        }
        public void SelectScene(string sControl)
        {
            f_BoardAd.SelectScene(sControl);
        }

        /// <summary>
        /// Records one event row in f_CStats. If both info columns are blank, nothing is added. If
        /// exactly one info column holds text, its minute column is filled from the chronometer
        /// when it contains no digit. For example, colInfo02="X", colMin02="" at "23:10.0" gives
        /// colMin02="23". When both info columns hold text, the minutes are passed on unchanged.
        /// </summary>
        public void AddSummary(string colInfo01, string colMin01, string colMin02, string colInfo02, string c6, string c7)
        {
            // Eğer Info01 ve Info02 alanlarından biri boşsa, ilgili Min alanını güncelle
            if (string.IsNullOrWhiteSpace(colInfo01))
            {
                if (string.IsNullOrWhiteSpace(colInfo02))
                {
                    return;
                }
                else if (!colMin02.Any(char.IsDigit)) // Eğer sayı yoksa
                    colMin02 = GetEventMinute();
            }
            else if (string.IsNullOrWhiteSpace(colInfo02))
            {
                if (string.IsNullOrWhiteSpace(colInfo01))
                {
                    return;
                }
                else if (!colMin01.Any(char.IsDigit)) // Eğer sayı yoksa
                    colMin01 = GetEventMinute();
            }

            // Event Show
            string eventTag = string.Empty;
            switch (c6)
            {
                case "picE01":
                    eventTag = "[@]";
                    break;
                case "picE02":
                    eventTag = "[!@]";
                    break;
                case "picE03":
                    eventTag = "[$]";
                    break;
                case "picE06":
                    eventTag = "[!]";
                    break;
                case "picE07":
                    eventTag = "[!#]";
                    break;
                case "picE08":
                    eventTag = "[#]";
                    break;
            }
            // Olayı listeye ekle
            f_CStats.AddEvent(colInfo01, colMin01, colMin02, colInfo02, c6, c7);
        }

        /// <summary>
        /// Formats the chronometer for the board. From one minute up it shows zero-padded "MM:SS"
        /// with the seconds cut to two characters, so "5:07.3" gives "05:07". Under a minute it
        /// shows seconds with one decimal, so "00:42.37" gives "42.3" and "00:9" gives "9.0".
        /// </summary>
        private string FormatChronoFromText(string chronoText)
        {
            try
            {
                // Blank text and the two exact zero forms produce an empty string, so a stopped
                // clock shows nothing. Other zero spellings such as "0:00" take the under-a-minute
                // path and give "0.0".
                if (string.IsNullOrWhiteSpace(chronoText) || chronoText == "00:00" || chronoText == "00:00.0")
                    return string.Empty;
                string[] parts = chronoText.Split(':');
                // Text without a colon, or whose minute part is not an integer, gives an empty
                // display rather than an exception.
                if (parts.Length < 2) return string.Empty;
                int min;
                if (!int.TryParse(parts[0], out min))
                    return string.Empty;
                string secPart = parts[1];
                if (min >= 1)
                {
                    string secOut = secPart.Substring(0, Math.Min(2, secPart.Length)).PadLeft(2, '0');
                    return $"{min:D2}:{secOut}";
                }
                else
                {
                    if (secPart.Contains("."))
                    {
                        string[] s = secPart.Split('.');
                        if (!int.TryParse(s[0], out int secInt))
                            return string.Empty;
                        string decPart = (s.Length > 1) ? s[1] : "0";
                        // Only the first decimal digit is kept, with truncation. A trailing dot
                        // such as "42." leaves decPart empty, so decPart[0] throws and the catch
                        // below returns an empty string.
                        return $"{secInt}." + decPart[0];
                    }
                    else
                    {
                        if (!int.TryParse(secPart, out int secInt))
                            return string.Empty;
                        return $"{secInt}.0";
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Accepts either "M:SS.s" or plain seconds and reduces both to total seconds for
        /// FormatSeconds. For example, "1:05" gives 65 and shows "65", while "4.75" shows "4.7".
        /// Unparseable input or more than one colon gives an empty string.
        /// </summary>
        private string FormatShotClockFromText(string input)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(input))
                    return string.Empty;
                if (input.Contains(":"))
                {

                    string[] parts = input.Split(':');
                    if (parts.Length != 2) return string.Empty;

                    if (!int.TryParse(parts[0], out int min))
                        return string.Empty;

                    if (!double.TryParse(parts[1],
                        System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.InvariantCulture,
                        out double sec))
                        return string.Empty;

                    double total = (min * 60) + sec;
                    return FormatSeconds(total);
                }
                if (!double.TryParse(input,
                    System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out double seconds))
                    return string.Empty;

                return FormatSeconds(seconds);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Zero or negative seconds give an empty string, which blanks the shot clock. Above 5
        /// seconds the value is rounded to whole seconds; Math.Round rounds half to even, so 6.5
        /// shows "6" and 7.5 shows "8". At 5 or below, one decimal is truncated: 4.75 gives intPart
        /// 4 and fracPart 7, so "4.7", and 5.0 gives "5.0".
        /// </summary>
        private string FormatSeconds(double seconds)
        {
            if (seconds <= 0)
                return string.Empty;

            if (seconds > 5.0)
            {
                return ((int)Math.Round(seconds))
                        .ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                int intPart = (int)seconds;
                int fracPart = (int)((seconds - intPart) * 10);
                return string.Format("{0}.{1}", intPart, fracPart);
            }
        }
        /// <summary>
        /// Runs once per clock tick. It builds a script that pushes the control panel's scores,
        /// names, extra texts, clocks and penalty lists into the active board's page. It does
        /// nothing when cG.iPeriod is 5 or when cG.bEnd is set.
        /// </summary>
        private async Task HandleTimerTickAsync()
        {
            if (cG.iPeriod == 5) return;
            // Aktif sayfa iinde var olan elementlere  Panel Score Chronometer
            string script = string.Empty;

            string shotClockText = f_CPanel.tbChronometer.Text;
            string chronometerText = f_CPanel.tbChronometer.Text;
            int currentSecond = DateTime.Now.Second;
            // When both cG.sSb_Path and cG.sCp_Path differ from "/", the chronometer element shows
            // "DEMO" on every wall-clock second divisible by 10 (:00, :10 … :50). In every other
            // case it shows the formatted time.
            if (cG.sSb_Path != "/" && cG.sCp_Path != "/")
                chronometerText = ((currentSecond % 10) == 0) ? "DEMO" : FormatChronoFromText(f_CPanel.tbChronometer.Text);
            else
            {
                chronometerText = FormatChronoFromText(f_CPanel.tbChronometer.Text);

            }
            shotClockText = FormatShotClockFromText(f_CPanel.tbSC.Text);


            if (cG.bEnd)
            {
                return;
            }

            try
            {

                // With no separator, home and guest scores go to their own elements. With a
                // separator, both scores go into txt_scoreHome as one string, e.g. separator "-"
                // with 3 and 1 gives "3-1"; that element is widened to 82.2vw and the guest
                // element is cleared.
                if (string.IsNullOrEmpty(cG.sScoreSeperator))
                {

                    // Names and extra texts have their line breaks replaced with the two
                    // characters \n so each single-quoted JavaScript literal stays on one source
                    // line. ConvertDT expands date/time tags first. The penalty HTML is passed
                    // through JsonSerializer.Serialize, which turns it into a quoted JavaScript
                    // string literal.
                    script = $@"
        document.getElementById('txt_scoreHome').innerText = '{f_CPanel.tbScoreHome.Text}';
        document.getElementById('txt_scoreGuest').innerText = '{f_CPanel.tbScoreGuest.Text}';
        document.getElementById('txt_timeoutTime').innerText = '{f_CPanel.GetTimeOutTime()}';
        document.getElementById('txt_nameHome').innerText = '{f_CPanel.tbNameHome.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_nameGuest').innerText = '{f_CPanel.tbNameGuest.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_extraText01').innerText = '{ConvertDT(f_CPanel.tbExtra01.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_extraText02').innerText = '{ConvertDT(f_CPanel.tbExtra02.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_chronometer').innerText = '{chronometerText}';
        document.getElementById('txt_shotClock').innerText = '{shotClockText}';
        document.getElementById('pos_penaltyPlayersHome').innerHTML = {JsonSerializer.Serialize(f_CPanel.GetPenaltyHomeHTML())};
        document.getElementById('pos_penaltyPlayersGuest').innerHTML = {JsonSerializer.Serialize(f_CPanel.GetPenaltyGuestHTML())}
        ";
                }
                else
                {
                    script = $@"
        document.getElementById('pos_scoreHome').style.width = '82.2vw';
        document.getElementById('txt_scoreHome').innerText = '{f_CPanel.tbScoreHome.Text}{cG.sScoreSeperator}{f_CPanel.tbScoreGuest.Text}';
        document.getElementById('txt_scoreGuest').innerText = '';
        document.getElementById('txt_timeoutTime').innerText = '{f_CPanel.GetTimeOutTime()}';
        document.getElementById('txt_nameHome').innerText = '{f_CPanel.tbNameHome.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_nameGuest').innerText = '{f_CPanel.tbNameGuest.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_extraText01').innerText = '{ConvertDT(f_CPanel.tbExtra01.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_extraText02').innerText = '{ConvertDT(f_CPanel.tbExtra02.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_chronometer').innerText = '{chronometerText}';
        document.getElementById('pos_penaltyPlayersHome').innerHTML = {JsonSerializer.Serialize(f_CPanel.GetPenaltyHomeHTML())};
        document.getElementById('pos_penaltyPlayersGuest').innerHTML = {JsonSerializer.Serialize(f_CPanel.GetPenaltyGuestHTML())};
        document.getElementById('txt_shotClock').innerText = '{shotClockText}'
        ";
                }

                // St and Sp share f_Board, and Ad uses f_BoardAd with the same script. CK replaces
                // the script with a smaller one that has no extra texts, shot clock or penalties,
                // and forces pos_timeoutTime visible. Any other display type sends nothing.
                switch (cG.sDisplayType)
                {
                    case "St":
                    case "Sp":
                        // Skips the tick when the board is missing, has no window handle yet, or
                        // is being disposed, because Invoke and the browser call need a live
                        // handle.
                        if (f_Board == null || !f_Board.IsHandleCreated || f_Board.IsDisposed || f_Board.Disposing) break;
                        if (f_Board.InvokeRequired && !cG.bEnd)
                        {
                            // Off the UI thread, the blocking Invoke is wrapped in Task.Run so
                            // this method awaits it instead of blocking the caller's thread. Once
                            // cG.bEnd is set, the direct-call branch is used instead.
                            await Task.Run(() => f_Board.Invoke(new Action(() => f_Board.ExecuteJS(script))));
                        }
                        else
                        {
                            f_Board.ExecuteJS(script);
                        }
                        break;
                    case "Ad":
                        if (f_BoardAd == null || !f_BoardAd.IsHandleCreated || f_BoardAd.IsDisposed || f_BoardAd.Disposing) break;
                        if (f_BoardAd.InvokeRequired && !cG.bEnd)
                        {
                            await Task.Run(() => f_BoardAd.Invoke(new Action(() => f_BoardAd.ExecuteJS(script))));
                        }
                        else
                        {
                            f_BoardAd.ExecuteJS(script);
                        }

                        break;
                    case "CK":
                        if (f_BoardCK == null || !f_BoardCK.IsHandleCreated || f_BoardCK.IsDisposed || f_BoardCK.Disposing) break;
                        script = $@"
                                    document.getElementById('txt_scoreHome').innerText = '{f_CPanel.tbScoreHome.Text}';
                                    document.getElementById('txt_scoreGuest').innerText = '{f_CPanel.tbScoreGuest.Text}';
                                    document.getElementById('txt_nameHome').innerText = '{f_CPanel.tbNameHome.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
                                    document.getElementById('txt_nameGuest').innerText = '{f_CPanel.tbNameGuest.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
                                    document.getElementById('txt_timeoutTime').innerText = '{f_CPanel.GetTimeOutTime()}';
                                    document.getElementById('txt_chronometer').innerText = '{chronometerText}'
                                    ";
                        script += "document.getElementById('pos_timeoutTime').style.display = 'flex';";

                        if (f_BoardCK.InvokeRequired && !cG.bEnd)
                        {
                            await Task.Run(() => f_BoardCK.Invoke(new Action(() => f_BoardCK.ExecuteJS(script))));
                        }
                        else
                        {
                            f_BoardCK.ExecuteJS(script);
                        }

                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Prepares the CK board page and then loads the script into it. For "Game" or "CK_Game",
        /// period 5 makes a recursive call with a null page and a script that blanks dynamicHTML00;
        /// other periods build the page with CK_CreateHTML. Every call, recursive ones included,
        /// schedules its own delayed load, so the period-5 case ends with two loads.
        /// </summary>
        public void ExecuteJS_CK(string sPage, string script, string sDOM = null)
        {
            switch (sPage)
            {
                case "Game":
                case "CK_Game":
                    if (cG.iPeriod == 5)
                    {
                        ExecuteJS_CK(null, "loadHTML('dynamicHTML00','blank');");
                    }
                    else

                        CK_CreateHTML(sPage, sDOM); break;
            }
            // One-shot timer (AutoReset is false). Elapsed runs on the UI thread.
            var timer = new System.Timers.Timer(500); // 500 ms
            // SynchronizingObject makes Elapsed run on this form's thread, which is needed because
            // LoadPage and MainDisplayShow touch WinForms controls.
            timer.SynchronizingObject = this;

            timer.Elapsed += (sender, e) =>
            {
                // Stopping inside the handler, together with AutoReset=false, makes the 500 ms
                // timer fire once. MainDisplayShow then brings the CK board to the front after the
                // page load has been issued.
                timer.Stop();
                f_BoardCK.LoadPage(script);
                MainDisplayShow();
            };

            timer.AutoReset = false;
            timer.Start();
        }
        /// <summary>
        /// Builds the same score/name/extra-text script as the tick, but with the raw chronometer
        /// text and without shot clock or penalty lists. It only returns the string; the caller
        /// must run it.
        /// </summary>
        public string GetBoardJS()
        {
            string script = string.Empty;

            if (string.IsNullOrEmpty(cG.sScoreSeperator))
            {
                script = $@"
        document.getElementById('txt_scoreHome').innerText = '{f_CPanel.tbScoreHome.Text}';
        document.getElementById('txt_scoreGuest').innerText = '{f_CPanel.tbScoreGuest.Text}';
        document.getElementById('txt_timeoutTime').innerText = '{f_CPanel.GetTimeOutTime()}';
        document.getElementById('txt_nameHome').innerText = '{f_CPanel.tbNameHome.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_nameGuest').innerText = '{f_CPanel.tbNameGuest.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_extraText01').innerText = '{ConvertDT(f_CPanel.tbExtra01.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_extraText02').innerText = '{ConvertDT(f_CPanel.tbExtra02.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_chronometer').innerText = '{f_CPanel.tbChronometer.Text}'
        ";

            }
            else
            {
                script = $@"
        document.getElementById('pos_scoreHome').style.width = '82.2vw';
        document.getElementById('txt_scoreHome').innerText = '{f_CPanel.tbScoreHome.Text}{cG.sScoreSeperator}{f_CPanel.tbScoreGuest.Text}';
        document.getElementById('txt_scoreGuest').innerText = '';
        document.getElementById('txt_timeoutTime').innerText = '{f_CPanel.GetTimeOutTime()}';
        document.getElementById('txt_nameHome').innerText = '{f_CPanel.tbNameHome.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_nameGuest').innerText = '{f_CPanel.tbNameGuest.Text.Replace("\r\n", "\\n").Replace("\n", "\\n")}\n';
        document.getElementById('txt_extraText01').innerText = '{ConvertDT(f_CPanel.tbExtra01.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_extraText02').innerText = '{ConvertDT(f_CPanel.tbExtra02.Text).Replace("\r\n", "\\n").Replace("\n", "\\n")}';
        document.getElementById('txt_chronometer').innerText = '{f_CPanel.tbChronometer.Text}'
        ";
            }

            return script;
        }
        /// <summary>
        /// Shows the penalty-shootout marks. In CK mode it blanks dynamicHTML00 through
        /// ExecuteJS_CK, which also reloads and shows the CK board after 500 ms, and then rewrites
        /// the penalty HTML. Other modes wait 500 ms and always write to f_Board.
        /// </summary>
        public async void RefreshPenalty()
        {
            if (cG.sDisplayType == "CK")
            {
                ExecuteJS_CK(null, "loadHTML('dynamicHTML00','blank');");
                CK_ReWriteHTML4Penalty(null);
            }
            else
            {
                string script = string.Empty;
                await Task.Delay(500);
                // The name elements are reused with innerHTML to hold the shot marks from
                // tbfaulHome/tbfaulGuest, converted to images. The timeout, foul and chronometer
                // texts are cleared so only scores and marks remain.
                script = $@"
                    document.getElementById('txt_scoreHome').innerText = '{f_CPanel.tbScoreHome.Text}';
                    document.getElementById('txt_scoreGuest').innerText = '{f_CPanel.tbScoreGuest.Text}';
                    document.getElementById('txt_nameHome').innerHTML = '{ReplacePenaltyImages(f_CPanel.tbfaulHome.Text)}';
                    document.getElementById('txt_nameGuest').innerHTML = '{ReplacePenaltyImages(f_CPanel.tbfaulGuest.Text)}';
                    document.getElementById('txt_timeoutTime').innerText = '';
                    document.getElementById('txt_faulHome').innerText = '';
                    document.getElementById('txt_faulGuest').innerText = '';
                    document.getElementById('txt_chronometer').innerText = ''
                    ";
                f_Board.ExecuteJS(script);
            }
        }

        /// <summary>
        /// Replaces each event tag with an &lt;img&gt; whose file name carries cG.iIconSize; for
        /// example, size 32 selects EventsGoal_32.png. Paths are built under the application base
        /// directory and converted to URIs by cRun.File2Uri. No tag is a substring of another, so
        /// the order of replacements does not change the result.
        /// </summary>
        public string ReplaceEventsImages(string input)
        {
            // image replacement
            input = input.Replace("[@]", $"<img class=\"imgEvents\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsGoal_" + cG.iIconSize.ToString() + ".png"))}\"/>");
            input = input.Replace("[!@]", $"<img class=\"imgEvents\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsOwnGoal_" + cG.iIconSize.ToString() + ".png"))}\"/>");
            input = input.Replace("[$]", $"<img class=\"imgEvents\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsPenaltyGoal_" + cG.iIconSize.ToString() + ".png"))}\"/>");
            input = input.Replace("[!$]", $"<img class=\"imgEvents\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsPenaltyMissed_" + cG.iIconSize.ToString() + ".png"))}\"/>");
            input = input.Replace("[!]", $"<img class=\"imgEvents\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsYellow_" + cG.iIconSize.ToString() + ".png"))}\"/>");
            input = input.Replace("[!#]", $"<img class=\"imgEvents\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsYellowRed_" + cG.iIconSize.ToString() + ".png"))}\"/>");
            input = input.Replace("[#]", $"<img class=\"imgEvents\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsRed_" + cG.iIconSize.ToString() + ".png"))}\"/>");

            return input;
        }
        /// <summary>
        /// Turns shootout text into HTML. Spaces must become &amp;nbsp; before the image tags are
        /// inserted; otherwise the spaces inside the inserted "&lt;img class=…" markup would also
        /// be replaced and the tags would break. [O] maps to PenOK.png and [X] to PenNO.png.
        /// </summary>
        public string ReplacePenaltyImages(string input)
        {
            // Tüm boşlukları HTML'deki boşluk kodu ile değiştir
            input = input.Replace(" ", "&nbsp;");

            input = input.Replace("[O]", $"<img class=\"imgPenalty\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/PenOK.png"))}\"/>");
            input = input.Replace("[X]", $"<img class=\"imgPenalty\" src=\"{cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/PenNO.png"))}\"/>");

            return input;
        }


        /// <summary>
        /// Expands [D] and [T] tags in display text. [D] gives the current culture's short date and
        /// [T] gives HH:mm:ss. A trailing number keeps that many leading characters: at 14:07:33,
        /// "[T5]" gives "14:07", and "[T0]" gives an empty string. Date and time are read once, so
        /// every tag in one call agrees. A digit run too large for int makes int.Parse throw out of
        /// this method.
        /// </summary>
        public static string ConvertDT(string input)
        {
            string currentDate = DateTime.Now.ToShortDateString();
            string currentTime = DateTime.Now.ToString("HH:mm:ss");

            Regex regex = new Regex(@"\[(D|T)(\d*)\]");

            string output = regex.Replace(input, match =>
            {
                string type = match.Groups[1].Value;
                string numberOfCharacters = match.Groups[2].Value;

                if (type == "D")
                {
                    return string.IsNullOrEmpty(numberOfCharacters) ? currentDate : currentDate.Substring(0, Math.Min(int.Parse(numberOfCharacters), currentDate.Length));
                }
                else
                {
                    return string.IsNullOrEmpty(numberOfCharacters) ? currentTime : currentTime.Substring(0, Math.Min(int.Parse(numberOfCharacters), currentTime.Length));
                }
            });

            return output;
        }

        /// <summary>
        /// Makes the board for cG.sDisplayType the visible one. Media is stopped and the media and
        /// HTML boards are cleared first. Then the other modes' controllers and pulses are stopped
        /// and their boards hidden before the chosen board is shown on top. In Ad and CK mode,
        /// timerPulse follows that controller's PulseStatus.
        /// </summary>
        public void MainDisplayShow()
        {
            StopMedia();
            f_BoardMedia.Hide();
            f_BoardHtml.Quit();
            switch (cG.sDisplayType)
            {
                case "St":
                case "Sp":
                    f_CK.CKKill();
                    f_Ad.AdKill();
                    AdTimerPulseStop();
                    CKTimerPulseStop();
                    f_BoardAd.HideDisplay();
                    f_BoardCK.HideDisplay();

                    f_Board.Show();
                    f_Board.BringToFront();
                    break;

                case "Ad":
                    f_CK.CKKill();
                    CKTimerPulseStop();
                    f_Board.HideDisplay();
                    f_BoardCK.HideDisplay();

                    f_BoardAd.Show();
                    f_BoardAd.BringToFront();
                    timerPulse.Enabled = f_Ad.PulseStatus();
                    break;
                case "CK":
                    f_Board.HideDisplay();
                    f_Ad.AdKill();
                    AdTimerPulseStop();
                    f_BoardAd.HideDisplay();

                    f_BoardCK.Show();
                    f_BoardCK.BringToFront();
                    timerPulse.Enabled = f_CK.PulseStatus();
                    break;
            }
            // Restores btnMenu05's text, which CurrentVideoPosition replaces with the playback
            // position while media runs.
            btnMenu05.Text = sSettingsText;
            cG.f_Intro.Hide();
        }


        public void MainDisplayHide()
        {
            f_Board.HideDisplay();
        }

        /// <summary>
        /// Resets the form that started the current media, chosen by mediaSource, and then always
        /// stops the media board. An unknown or empty mediaSource only stops the board.
        /// </summary>
        public void StopMedia()
        {
            switch (mediaSource)
            {
                case "frmCMediaPlayer":
                    f_CMediaPlayer.ResetMedia();
                    break;
                case "frmInfoShowPic":
                    f_CInfo.ResetMedia();
                    break;
            }
            f_BoardMedia.StopMedia();
            btnMenu05.Text = sSettingsText;
        }
        /// <summary>
        /// Switching to a new source stops the old playback first. cG.iVideoPlayed and
        /// cG.iStartPlaylist are saved before StopMedia and written back after it, so the two
        /// playlist values survive the switch. Replaying from the same source skips all of this.
        /// </summary>
        public void PlayMedia(string MediaPath, string Source)
        {
            int iLast = 0;
            int iLastCombo = 0;
            if (mediaSource != Source)
            {
                iLast = cG.iVideoPlayed;
                iLastCombo = cG.iStartPlaylist;
                StopMedia();
                mediaSource = Source;
                cG.iVideoPlayed = iLast;
                cG.iStartPlaylist = iLastCombo;
            }

            f_BoardMedia.PlayMedia(MediaPath);
        }
        /// <summary>
        /// Forwards "next" to the form that owns the current playback; any other mediaSource does
        /// nothing.
        /// </summary>
        public void PlayerPlaylistNext()
        {
            switch (mediaSource)
            {
                case "frmCMediaPlayer":
                    f_CMediaPlayer.PlayerPlaylistNext();
                    break;
                case "frmInfoShowPic":
                    f_CInfo.PlayerPlaylistNext();
                    break;
            }
        }
        /// <summary>
        /// Shows the playback position on btnMenu05. TotalMinutes is used, so positions past an
        /// hour read e.g. "75:03". Text that is not a TimeSpan is shown as is. The value returned
        /// comes from a second read of the board position, not from the parsed one.
        /// </summary>
        public string CurrentVideoPosition()
        {
            string currentTime = f_BoardMedia.CurrentVideoPosition();

            if (TimeSpan.TryParse(currentTime, out TimeSpan timeSpan))
            {
                int minutes = (int)timeSpan.TotalMinutes;
                btnMenu05.Text = "▶ " + $"{minutes}:{timeSpan.Seconds:D2}";
            }
            else
            {
                btnMenu05.Text = currentTime;
            }

            return f_BoardMedia.CurrentVideoPosition();
        }
        public void VolumeIO(int iVolume)
        {
            // The volume is stored in cG before being forwarded, so the setting outlives the
            // current media board call.
            cG.iMediaVolume = iVolume;
            f_BoardMedia.VolumeIO(iVolume);
        }

        public void ModeDisplay(string sMode)
        {
            cG.sMediaDisplayMode = sMode;
            f_BoardMedia.ModeDisplay(sMode);

        }

        /// <summary>
        /// Ignored while cG.bDownloadsOpen is set. An already open frmCStats is reused and resized
        /// to the work area. Otherwise f_CStats is embedded into pWorkArea; TopLevel must be false
        /// first, because WinForms refuses to add a top-level form to another control's Controls.
        /// </summary>
        private void btnMenu03_Click(object sender, EventArgs e)
        {
            if (cG.bDownloadsOpen) return;
            MenusRoyalBlue();
            // Media shown from frmInfoShowPic covers the board, so opening a menu returns the main
            // display first.
            if (mediaSource == "frmInfoShowPic") MainDisplayShow();
            btnMenu03.BackColor = Color.FromArgb(37, 37, 37);

            var openForm = Application.OpenForms.OfType<frmCStats>().FirstOrDefault();

            if (openForm != null)
            {
                openForm.Activate();
                openForm.BringToFront();
                openForm.Width = pWorkArea.Width;
                openForm.Height = pWorkArea.Height;
                openForm.SetFocus();
            }
            else
            {
                f_CStats.TopLevel = false;
                f_CStats.Width = pWorkArea.Width;
                f_CStats.Height = pWorkArea.Height;
                pWorkArea.Controls.Add(f_CStats);
                f_CStats.Show();
                f_CStats.BringToFront();
                f_CStats.SetFocus();
            }
        }

        private void btnMenu04_Click(object sender, EventArgs e)
        {
            Form openForm = null;
            MenusRoyalBlue();
            if (mediaSource == "frmInfoShowPic") MainDisplayShow();
            btnMenu04.BackColor = Color.FromArgb(37, 37, 37);

            // butonun text i
            string FormName = ((Button)sender).Text;
            switch (FormName)
            {
                case "Ad": 
                    openForm = Application.OpenForms.OfType<frm_Ad>().FirstOrDefault();
                    if(openForm != null)
                    {
                        openForm.Activate();
                        openForm.BringToFront();
                        openForm.Width = pWorkArea.Width;
                        openForm.Height = pWorkArea.Height;
                        f_Ad.ShowForm();
                    }
                    else
                    {
                        f_Ad.TopLevel = false;
                        f_Ad.Width = pWorkArea.Width;
                        f_Ad.Height = pWorkArea.Height;
                        pWorkArea.Controls.Add(f_Ad);
                        f_Ad.ShowForm();
                    }
                    break;
                case "Sp": 
                    openForm = Application.OpenForms.OfType<frm_Sp>().FirstOrDefault();
                    if (openForm != null)
                    {
                        openForm.Activate();
                        openForm.BringToFront();
                        openForm.Width = pWorkArea.Width;
                        openForm.Height = pWorkArea.Height;
                        f_Sp.ShowForm();
                    }
                    else
                    {
                        f_Sp.TopLevel = false;
                        f_Sp.Width = pWorkArea.Width;
                        f_Sp.Height = pWorkArea.Height;
                        pWorkArea.Controls.Add(f_Sp);
                        f_Sp.ShowForm();
                    }
                    break;
                case "CK": 
                    openForm = Application.OpenForms.OfType<frm_CK>().FirstOrDefault();
                    if (openForm != null)
                    {
                        openForm.Activate();
                        openForm.BringToFront();
                        openForm.Width = pWorkArea.Width;
                        openForm.Height = pWorkArea.Height;
                        f_CK.ShowForm();
                    }
                    else
                    {
                        f_CK.TopLevel = false;
                        f_CK.Width = pWorkArea.Width;
                        f_CK.Height = pWorkArea.Height;
                        pWorkArea.Controls.Add(f_CK);
                        f_CK.ShowForm();
                    }
                    break;
            }
        }

        /// <summary>
        /// Alternates btnMenu04's text between white and aqua on each tick to make it blink while a
        /// pulse is active. The tick is skipped once the button is gone.
        /// </summary>
        private void timerPulse_Tick(object sender, EventArgs e)
        {
            if (btnMenu04 == null || btnMenu04.IsDisposed) return;
            btnMenu04.ForeColor = (btnMenu04.ForeColor == Color.White) ? Color.Aqua : Color.White;
        }

        /// <summary>
        /// Stops any running Ad pulse first so the restart begins from a clean state, then starts
        /// the new pulse and the shared blink timer.
        /// </summary>
        public void AdTimerPulseStart(string start)
        {
            AdTimerPulseStop();
            f_Ad.AdTimerPulseStart(start);
            timerPulse.Enabled = true;
        }
        public void AdTimerPulseStop()
        {
            // Ad and CK share timerPulse, so stopping one mode leaves the blink running if the
            // other still reports an active pulse. The button colour is reset to white either way.
            timerPulse.Enabled = f_CK.PulseStatus(); // If CK is running, don't stop the timer
            f_Ad.AdTimerPulseStop();
            btnMenu04.ForeColor = Color.White;
        }
        public void CKTimerPulseStart(string start)
        {
            // Mirrors AdTimerPulseStart for the CK controller.
            CKTimerPulseStop();
            f_CK.CKTimerPulseStart(start);
            timerPulse.Enabled = true;
        }
        public void CKTimerPulseStop()
        {
            // Keeps the shared timer alive when the Ad controller still pulses.
            timerPulse.Enabled = f_Ad.PulseStatus(); // If Ad is running, don't stop the timer
            f_CK.CKTimerPulseStop();
            btnMenu04.ForeColor = Color.White;

        }

        /// <summary>
        /// Same reuse-or-embed pattern as the menu handlers. An open frmAI instance is resized and
        /// shown; otherwise f_AI is made a child of pWorkArea and then shown.
        /// </summary>
        public void ShowAI()
        {
            var openForm = Application.OpenForms.OfType<frmAI>().FirstOrDefault();

            if (openForm != null)
            {
            openForm.Activate();
            openForm.BringToFront();
            openForm.Width = pWorkArea.Width;
            openForm.Height = pWorkArea.Height;
            openForm.ShowForm();
            }
            else
            {
            f_AI.TopLevel = false;
            f_AI.Width = pWorkArea.Width;
            f_AI.Height = pWorkArea.Height;
            pWorkArea.Controls.Add(f_AI);
            f_AI.ShowForm();
            }

        }
    }
}

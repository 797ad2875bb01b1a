/*
 * Implements a settings dialog for period lengths and labels, penalty durations with button text,
 * the maximum number of penalized players, two on-goal behaviors, timeout and shot clock. On
 * construction it builds the controls and applies localized labels without resetting values. It
 * then reads start.xml, filling the controls and copying each parsed value into the shared static
 * settings on cG. Leaving a numeric text box rewrites its text as a plain integer. Saving copies
 * the controls into cG, swaps invalid period or penalty input for fallbacks, writes the BOARD and
 * PERIOD sections of start.xml, tells cG.f_MAIN to reload and closes; Cancel closes without
 * writing the file.
 */
namespace waterBoard7.forms
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Xml.Linq;

    public class frmTimeSet : Form
    {
        /// <summary>
        /// Sport-type index; btnType01_Click sets it to 0, and btnOk_Click copies it to cG.iMode
        /// and the BOARD/Mode element.
        /// </summary>
        private int iMode = 0;
        private Button btnType02;
        private Button btnType01;
        private TextBox tbP01;
        private Label lblP01;
        private Label lblP02;
        private TextBox tbP02;
        private Label lblP03;
        private TextBox tbP03;
        private Label lblP04;
        private TextBox tbP04;
        private Label lblTO01;
        private TextBox tbTO01;
        private Label lblP00;
        private Label lblPen00;
        private Label lblPen01;
        private TextBox tbPen01;
        private TextBox tbPen11;
        private Label label9;
        private Label label10;
        private TextBox tbPen21;
        private Label lblPen02;
        private TextBox tbPen02;
        private Label label12;
        private TextBox tbPen31;
        private Label lblPen03;
        private TextBox tbPen03;
        private Label lblPen04;
        private TextBox tbPen04;
        private Label lblTO00;
        private Label lblB00;
        private Label lblB01;
        private CheckBox cbTO;
        private Button btnOk;
        private Button btnNo;
        private CheckBox cbBehavior;
        private TextBox tbP41;
        private TextBox tbP31;
        private TextBox tbP21;
        private TextBox tbP11;
        private Button btnType03;
        private Button btnType04;
        private CheckBox cbBehavior01;
        private Label lblB02;
        private CheckBox cbSC;
        private Label lblSC00;
        private Label lblSC01;
        private TextBox tbSC01;
        /// <summary>
        /// Container released in Dispose; InitializeComponent never assigns it, so it stays null
        /// here.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every control is created there.
        /// SetWaterPolo(false) only highlights the type button and sets label text, keeping the
        /// designer values so LoadDefaults can overwrite whichever ones start.xml provides.
        /// </summary>
        public frmTimeSet()
        {
            this.InitializeComponent();
            this.btnOk.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "SaveApply", cG.sLang);
            this.btnNo.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Cancel", cG.sLang);
            this.SetWaterPolo(false);
            this.LoadDefaults();
        }

        /// <summary>
        /// A value that is present and parses updates both cG and its control; otherwise the
        /// control keeps its designer text, or, for timeout and shot clock, shows the current cG
        /// value. Any exception, such as a missing file or malformed XML, is caught and written to
        /// the console, leaving whatever was filled before the failure.
        /// </summary>
        private void LoadDefaults()
        {
            try
            {
                if (string.IsNullOrWhiteSpace("start.xml")) return;
                XDocument xdoc = XDocument.Load("start.xml");
                var root = xdoc.Root;
                if (root == null) return;

                // BOARD section
                var boardEl = root.Element("BOARD");
                if (boardEl != null)
                {
                    // PenaltyConfig uses the same order btnOk_Click writes:
                    // duration1;text1;duration2;text2;duration3;text3;max. For "120;2;0;0;0;0;#2",
                    // tbPen01=120, tbPen11=2, tbPen02=0, tbPen21=0, tbPen03=0, tbPen31=0 and
                    // tbPen04="#2". With fewer parts, the remaining boxes are left untouched.
                    var penaltyStr = boardEl.Element("PenaltyConfig")?.Value;
                    if (!string.IsNullOrWhiteSpace(penaltyStr))
                    {
                        string[] parts = penaltyStr.Split(new[] { ';' });
                        if (parts.Length > 0) this.tbPen01.Text = parts[0].Trim();
                        if (parts.Length > 1) this.tbPen11.Text = parts[1].Trim();
                        if (parts.Length > 2) this.tbPen02.Text = parts[2].Trim();
                        if (parts.Length > 3) this.tbPen21.Text = parts[3].Trim();
                        if (parts.Length > 4) this.tbPen03.Text = parts[4].Trim();
                        if (parts.Length > 5) this.tbPen31.Text = parts[5].Trim();
                        if (parts.Length > 6) this.tbPen04.Text = parts[6].Trim();
                    }
                    var endPen = boardEl.Element("EndPenaltyOnGoal")?.Value;
                    // Checked only for "1" or a case-insensitive "true"; a missing element or any
                    // other text leaves it unchecked. btnOk_Click writes these two flags as 1 or
                    // 0.
                    this.cbBehavior.Checked = (endPen == "1" || (endPen?.Equals("true", StringComparison.OrdinalIgnoreCase) ?? false));
                    var stopTimer = boardEl.Element("StopTimerOnGoal")?.Value;
                    this.cbBehavior01.Checked = (stopTimer == "1" || (stopTimer?.Equals("true", StringComparison.OrdinalIgnoreCase) ?? false));
                    int max;
                    // The stored limit is one below the number shown, matching the minus one in
                    // btnOk_Click: a stored 1 displays as 2. tbPen04 is filled from it only when
                    // PenaltyConfig left that box blank.
                    if (int.TryParse(boardEl.Element("PlayersInPenaltyMax")?.Value, out max))
                    {
                        cG.iPlayersInPenaltyMax = max;
                        // fallback UI display if missing
                        if (string.IsNullOrWhiteSpace(this.tbPen04.Text)) this.tbPen04.Text = (max + 1).ToString();
                    }
                }

                // PERIOD section
                var periodEl = root.Element("PERIOD");
                if (periodEl != null)
                {
                    int iv;
                    // Each period is copied only when it parses; otherwise cG.iP1..iP4 and the box
                    // keep their previous values.
                    if (int.TryParse(periodEl.Element("P1")?.Value, out iv)) { cG.iP1 = iv; this.tbP01.Text = iv.ToString(); }
                    if (int.TryParse(periodEl.Element("P2")?.Value, out iv)) { cG.iP2 = iv; this.tbP02.Text = iv.ToString(); }
                    if (int.TryParse(periodEl.Element("P3")?.Value, out iv)) { cG.iP3 = iv; this.tbP03.Text = iv.ToString(); }
                    if (int.TryParse(periodEl.Element("P4")?.Value, out iv)) { cG.iP4 = iv; this.tbP04.Text = iv.ToString(); }

                    if (int.TryParse(periodEl.Element("Timeout")?.Value, out iv))
                    {
                        cG.iTO = iv;
                        this.tbTO01.Text = iv.ToString();
                    }
                    else
                    {
                        this.tbTO01.Text = cG.iTO.ToString();
                    }

                    // btnOk_Click writes UseTimeout and UseShotClock from bools, which
                    // bool.TryParse reads back. An unparseable or missing value leaves the check
                    // box matching the current cG flag.
                    if (bool.TryParse(periodEl.Element("UseTimeout")?.Value, out bool useTO))
                    {
                        cG.bTO = useTO;
                        this.cbTO.Checked = useTO;
                    }
                    else
                    {
                        this.cbTO.Checked = cG.bTO;
                    }

                    if (int.TryParse(periodEl.Element("ShotClock")?.Value, out iv))
                    {
                        cG.iSC = iv;
                        this.tbSC01.Text = iv.ToString();
                    }
                    else
                    {
                        this.tbSC01.Text = cG.iSC.ToString();
                    }

                    if (bool.TryParse(periodEl.Element("UseShotClock")?.Value, out bool useSC))
                    {
                        cG.bSC = useSC;
                        this.cbSC.Checked = useSC;
                    }
                    else
                    {
                        this.cbSC.Checked = cG.bSC;
                    }
                    // period 1..4 labels
                    this.tbP11.Text = periodEl.Element("P1Text")?.Value ?? this.tbP11.Text;
                    this.tbP21.Text = periodEl.Element("P2Text")?.Value ?? this.tbP21.Text;
                    this.tbP31.Text = periodEl.Element("P3Text")?.Value ?? this.tbP31.Text;
                    this.tbP41.Text = periodEl.Element("P4Text")?.Value ?? this.tbP41.Text;
                }

                // keep cG in sync
                cG.bTO = this.cbTO.Checked;
                cG.iEndPenaltyOnGoal = this.cbBehavior.Checked ? 1 : 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("LoadDefaults error: " + ex.Message);
            }
        }

        /// <summary>
        /// Draws a one-pixel border; the -1 keeps the right and bottom edges inside the client
        /// area. base.OnPaint is not called, so Paint event handlers attached to this form are not
        /// raised.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Honeydew, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
        }

        /// <summary>
        /// Forces a full repaint so the border is redrawn at the new size instead of leaving the
        /// old edge line.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// Selection is deferred with BeginInvoke because a mouse click that gives focus would
        /// otherwise reset the caret after Enter fires, losing the selection.
        /// </summary>
        private void TextBox_SelectAllOnEnter(object sender, EventArgs e)
        {
            if (sender is TextBox tb)
            {
                tb.BeginInvoke(new Action(() => tb.SelectAll()));
            }
        }

        /// <summary>
        /// Normalizes numeric boxes when focus leaves them. Text that int.TryParse rejects becomes
        /// "0" ("12a" -&gt; "0"), and surrounding spaces are dropped (" 7 " -&gt; "7"). For
        /// tbPen04, any value below 1 becomes 1 ("0" -&gt; "1").
        /// </summary>
        private void TextBox_ToIntOnLeave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null) return;

            // Leave text boxes for Penalty button titles as-is
            if (tb.Name == "tbPen11" || tb.Name == "tbPen21" || tb.Name == "tbPen31") return;
            if (tb.Name == "tbP11" || tb.Name == "tbP21" || tb.Name == "tbP31" || tb.Name == "tbP41") return;

            int val;
            if (!int.TryParse(tb.Text, out val)) val = 0;

            // Extra rule: Max Penalized Players (player-out) must be at least 1
            if (tb.Name == "tbPen04" && val < 1) val = 1;

            tb.Text = val.ToString();
        }

        /// <summary>
        /// Switching to this type calls SetWaterPolo with defaults, so every field is overwritten
        /// with the preset values and any values loaded from start.xml are discarded on screen.
        /// </summary>
        private void btnType01_Click(object sender, EventArgs e)
        {
            this.label9.Focus();
            this.iMode = 0;
            this.SetWaterPolo();
        }

        /// <summary>
        /// Highlights the first type button and dims the other three, then reloads labels from
        /// lang.xml on every call. When bSetDefaults is true it also resets all fields; cG is not
        /// touched until btnOk_Click.
        /// </summary>
        private void SetWaterPolo(bool bSetDefaults = true)
        {
            this.btnType01.ForeColor = Color.LimeGreen;
            this.btnType02.ForeColor = Color.DimGray;
            this.btnType03.ForeColor = Color.DimGray;
            this.btnType04.ForeColor = Color.DimGray;

            // Apply language
            if (System.IO.File.Exists(@"common/xml/lang.xml"))
            {
                XDocument xDocument = XDocument.Load(@"common/xml/lang.xml");
                // cG.sLang selects a child of each key. A missing LANG root, key or language child
                // falls through to the English literal; if lang.xml does not exist, the labels
                // keep their designer text. The three duration labels share the DurationText key,
                // and both timeout labels share Timeout.
                this.lblP00.Text = xDocument.Element("LANG")?.Element("Periods")?.Element(cG.sLang)?.Value ?? "Periods";
                this.lblP01.Text = xDocument.Element("LANG")?.Element("FirstPeriod")?.Element(cG.sLang)?.Value ?? "1st Period";
                this.lblP02.Text = xDocument.Element("LANG")?.Element("SecondPeriod")?.Element(cG.sLang)?.Value ?? "2nd Period";
                this.lblP03.Text = xDocument.Element("LANG")?.Element("ThirdPeriod")?.Element(cG.sLang)?.Value ?? "3rd Period";
                this.lblP04.Text = xDocument.Element("LANG")?.Element("FourthPeriod")?.Element(cG.sLang)?.Value ?? "4th Period";

                this.lblPen00.Text = xDocument.Element("LANG")?.Element("PlayerPenalties")?.Element(cG.sLang)?.Value ?? "Player Penalties";
                this.lblPen01.Text = xDocument.Element("LANG")?.Element("DurationText")?.Element(cG.sLang)?.Value ?? "Duration and Button Text";
                this.lblPen02.Text = xDocument.Element("LANG")?.Element("DurationText")?.Element(cG.sLang)?.Value ?? "Duration and Button Text";
                this.lblPen03.Text = xDocument.Element("LANG")?.Element("DurationText")?.Element(cG.sLang)?.Value ?? "Duration and Button Text";
                this.lblPen04.Text = xDocument.Element("LANG")?.Element("MaxPenaltyPlayer")?.Element(cG.sLang)?.Value ?? "Max Penalty Player";

                this.lblB00.Text = xDocument.Element("LANG")?.Element("Behavior")?.Element(cG.sLang)?.Value ?? "Behavior";
                this.lblB01.Text = xDocument.Element("LANG")?.Element("EndPenaltyOnGoal")?.Element(cG.sLang)?.Value ?? "End Penalty On Goal";
                this.lblB02.Text = xDocument.Element("LANG")?.Element("StopChronometerOnGoal")?.Element(cG.sLang)?.Value ?? "Stop Chronometer On Goal";

                this.lblTO00.Text = xDocument.Element("LANG")?.Element("Timeout")?.Element(cG.sLang)?.Value ?? "Timeout";
                this.lblTO01.Text = xDocument.Element("LANG")?.Element("Timeout")?.Element(cG.sLang)?.Value ?? "Timeout";
                this.lblSC00.Text = xDocument.Element("LANG")?.Element("ShotClock")?.Element(cG.sLang)?.Value ?? "ShotClock";
                this.lblSC01.Text = xDocument.Element("LANG")?.Element("ShotClock")?.Element(cG.sLang)?.Value ?? "ShotClock";
            }

            // Set Default Values
            if (bSetDefaults)
            {
                this.tbP01.Text = "8";
                this.tbP02.Text = "8";
                this.tbP03.Text = "8";
                this.tbP04.Text = "8";

                this.tbP11.Text = "P1";
                this.tbP21.Text = "P2";
                this.tbP31.Text = "P3";
                this.tbP41.Text = "P4";

                // Preset penalty row in PenaltyConfig order, equivalent to "20;20;0;0;0;0;2"; all
                // three texts are non-blank, so IsValidPenalty accepts them.
                this.tbPen01.Text = "20";
                this.tbPen11.Text = "20";
                this.tbPen02.Text = "0";
                this.tbPen21.Text = "0";
                this.tbPen03.Text = "0";
                this.tbPen31.Text = "0";
                this.tbPen04.Text = "2";

                this.tbTO01.Text = "60";
                this.tbSC01.Text = "30";
                
                this.cbBehavior.Checked = true;
                this.cbBehavior01.Checked = true;
                this.cbSC.Checked = true;
                this.cbTO.Checked = true;
            }
        }

        /// <summary>
        /// Nothing is saved, but values LoadDefaults already copied into cG during construction
        /// remain in cG.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Requires exactly four parts that each parse as an integer. "8;8;5;5" passes; "8;8;;5"
        /// fails on the empty part; "-1" parses and is accepted.
        /// </summary>
        private bool IsValidPeriod(string input)
        {
            string[] parts = input.Split(';');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                int num;
                if (!int.TryParse(part, out num))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Durations sit at indexes 0, 2 and 4 and must parse; texts sit at 1, 3 and 5 and must be
        /// non-blank. The last part may carry '#', removed before parsing, so "#2" passes as 2. The
        /// removal only changes the local array, so the caller's string keeps the '#'.
        /// </summary>
        private bool IsValidPenalty(string input)
        {
            const int penaltiesNum = 7;
            string[] parts = input.Split(';');

            if (parts.Length != penaltiesNum)
            {
                return false;
            }

            int num;

            if (!int.TryParse(parts[0], out num)) return false;
            if (string.IsNullOrWhiteSpace(parts[1])) return false;

            if (!int.TryParse(parts[2], out num)) return false;
            if (string.IsNullOrWhiteSpace(parts[3])) return false;

            if (!int.TryParse(parts[4], out num)) return false;
            if (string.IsNullOrWhiteSpace(parts[5])) return false;

            parts[6] = parts[6].Replace("#", "");
            if (!int.TryParse(parts[6], out num)) return false;

            return true;
        }


        /// <summary>
        /// Order matters: flags and durations go into cG first, then periods and penalties are
        /// validated, and only then is the file written and the main form reloaded.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

            // Joined in the four-part order IsValidPeriod checks; the free-text labels are not
            // part of it.
            string p_text = string.Join(";",
                this.tbP01.Text.Trim(),
                this.tbP02.Text.Trim(),
                this.tbP03.Text.Trim(),
                this.tbP04.Text.Trim()
            );


            string pen_text = string.Join(";",
                this.tbPen01.Text.Trim(),
                this.tbPen11.Text.Trim(),
                this.tbPen02.Text.Trim(),
                this.tbPen21.Text.Trim(),
                this.tbPen03.Text.Trim(),
                this.tbPen31.Text.Trim(),
                this.tbPen04.Text.Trim()
            );

            // Flags are copied straight from the check boxes, with no validation.
            cG.bTO = this.cbTO.Checked;                 // Timeout feature usage
            cG.bSC = this.cbSC.Checked;                 // ShotClock feature usage
            cG.iEndPenaltyOnGoal = (this.cbBehavior.Checked ? 1 : 0);  // End penalty on goal behavior
            cG.iStopTimerOnGoal = (this.cbBehavior01.Checked ? 1 : 0); // Stop timer on goal behavior
            cG.iMode = iMode;                           // Mode setting (sport type)

            // Timeout duration
            if (int.TryParse(this.tbTO01.Text.Trim(), out int timeoutValue))
            {
                cG.iTO = timeoutValue;
            }
            else
            {
                cG.iTO = 0;
            }

            // Shot Clock duration
            if (int.TryParse(this.tbSC01.Text.Trim(), out int shotClockValue))
            {
                cG.iSC = shotClockValue;
            }
            else
            {
                cG.iSC = 0;
            }

            // Max penalized players (UI shows +1, so subtract 1 to get the output limit)
            if (int.TryParse(this.tbPen04.Text.Trim().TrimStart('#'), out int iMaxInPenalty))
            {
                cG.iPlayersInPenaltyMax = iMaxInPenalty - 1;
            }
            else
            {
                cG.iPlayersInPenaltyMax = 0;
            }

            // Validate and normalize Period
            if (!IsValidPeriod(p_text))
            {
                p_text = $"{cG.iP1};{cG.iP2};{cG.iP3};{cG.iP4}";
            }
            var time = p_text.Split(';');
            if (time.Length >= 1) cG.iP1 = int.Parse(time[0]);
            if (time.Length >= 2) cG.iP2 = int.Parse(time[1]);
            if (time.Length >= 3) cG.iP3 = int.Parse(time[2]);
            if (time.Length >= 4) cG.iP4 = int.Parse(time[3]);

            // Validate Penalty
            if (!IsValidPenalty(pen_text))
            {
                // Any single bad penalty field replaces the whole configuration with this fixed
                // string.
                pen_text = "120;2;0;0;0;0;#2";
            }
            cG.sPenaltyConfig = pen_text;

            // Save to start.xml (structured)
            XDocument xdoc = XDocument.Load(@"start.xml");
            var boardEl = xdoc.Root.Element("BOARD");
            if (boardEl != null)
            {
                // SetElementValue creates the child when it is absent and replaces its value
                // otherwise. The ints 1 and 0 match the "1" check in LoadDefaults.
                boardEl.SetElementValue("Mode", iMode.ToString());
                boardEl.SetElementValue("PenaltyConfig", cG.sPenaltyConfig);
                boardEl.SetElementValue("EndPenaltyOnGoal", cG.iEndPenaltyOnGoal);
                boardEl.SetElementValue("StopTimerOnGoal", cG.iStopTimerOnGoal);
                boardEl.SetElementValue("PlayersInPenaltyMax", cG.iPlayersInPenaltyMax);
            }

            var periodEl = xdoc.Root.Element("PERIOD");
            if (periodEl != null)
            {
                periodEl.SetElementValue("P1", cG.iP1);
                periodEl.SetElementValue("P2", cG.iP2);
                periodEl.SetElementValue("P3", cG.iP3);
                periodEl.SetElementValue("P4", cG.iP4);
                periodEl.SetElementValue("Timeout", cG.iTO);
                periodEl.SetElementValue("UseTimeout", cG.bTO);
                periodEl.SetElementValue("ShotClock", cG.iSC);
                periodEl.SetElementValue("UseShotClock", cG.bSC);
                // Label texts are written as typed, without trimming.
                periodEl.SetElementValue("P1Text", this.tbP11.Text);
                periodEl.SetElementValue("P2Text", this.tbP21.Text);
                periodEl.SetElementValue("P3Text", this.tbP31.Text);
                periodEl.SetElementValue("P4Text", this.tbP41.Text);
            }

            // The file is saved before ReloadMode is called, so it already holds the new values
            // when the main form is told to reload.
            xdoc.Save(@"start.xml");

            // Trigger timer/scoreboard update and close
            cG.f_MAIN.ReloadMode();
            this.Close();

            return;
        }


        /// <summary>
        /// Standard dispose pattern: components are released only when disposing is true, then the
        /// base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The designer values set here, such as tbP01 "20" and tbPen01 "120", are only starting
        /// values that LoadDefaults may overwrite. Most text boxes get the Enter and Leave
        /// handlers, but tbSC01 gets neither. btnType02 to btnType04 are hidden and have no Click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnType02 = new System.Windows.Forms.Button();
            this.btnType01 = new System.Windows.Forms.Button();
            this.tbP01 = new System.Windows.Forms.TextBox();
            this.lblP01 = new System.Windows.Forms.Label();
            this.lblP02 = new System.Windows.Forms.Label();
            this.tbP02 = new System.Windows.Forms.TextBox();
            this.lblP03 = new System.Windows.Forms.Label();
            this.tbP03 = new System.Windows.Forms.TextBox();
            this.lblP04 = new System.Windows.Forms.Label();
            this.tbP04 = new System.Windows.Forms.TextBox();
            this.lblTO01 = new System.Windows.Forms.Label();
            this.tbTO01 = new System.Windows.Forms.TextBox();
            this.lblP00 = new System.Windows.Forms.Label();
            this.lblPen00 = new System.Windows.Forms.Label();
            this.lblPen01 = new System.Windows.Forms.Label();
            this.tbPen01 = new System.Windows.Forms.TextBox();
            this.tbPen11 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbPen21 = new System.Windows.Forms.TextBox();
            this.lblPen02 = new System.Windows.Forms.Label();
            this.tbPen02 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbPen31 = new System.Windows.Forms.TextBox();
            this.lblPen03 = new System.Windows.Forms.Label();
            this.tbPen03 = new System.Windows.Forms.TextBox();
            this.lblPen04 = new System.Windows.Forms.Label();
            this.tbPen04 = new System.Windows.Forms.TextBox();
            this.lblTO00 = new System.Windows.Forms.Label();
            this.lblB00 = new System.Windows.Forms.Label();
            this.lblB01 = new System.Windows.Forms.Label();
            this.cbTO = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.cbBehavior = new System.Windows.Forms.CheckBox();
            this.tbP41 = new System.Windows.Forms.TextBox();
            this.tbP31 = new System.Windows.Forms.TextBox();
            this.tbP21 = new System.Windows.Forms.TextBox();
            this.tbP11 = new System.Windows.Forms.TextBox();
            this.btnType03 = new System.Windows.Forms.Button();
            this.btnType04 = new System.Windows.Forms.Button();
            this.cbBehavior01 = new System.Windows.Forms.CheckBox();
            this.lblB02 = new System.Windows.Forms.Label();
            this.cbSC = new System.Windows.Forms.CheckBox();
            this.lblSC00 = new System.Windows.Forms.Label();
            this.lblSC01 = new System.Windows.Forms.Label();
            this.tbSC01 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnType02
            // 
            this.btnType02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType02.ForeColor = System.Drawing.Color.DimGray;
            this.btnType02.Location = new System.Drawing.Point(87, 6);
            this.btnType02.Name = "btnType02";
            this.btnType02.Size = new System.Drawing.Size(75, 24);
            this.btnType02.TabIndex = 48;
            this.btnType02.Text = "Beach";
            this.btnType02.UseVisualStyleBackColor = true;
            this.btnType02.Visible = false;
            // 
            // btnType01
            // 
            this.btnType01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType01.ForeColor = System.Drawing.Color.LawnGreen;
            this.btnType01.Location = new System.Drawing.Point(6, 6);
            this.btnType01.Name = "btnType01";
            this.btnType01.Size = new System.Drawing.Size(75, 24);
            this.btnType01.TabIndex = 47;
            this.btnType01.Text = "Water Polo";
            this.btnType01.UseVisualStyleBackColor = true;
            this.btnType01.Click += new System.EventHandler(this.btnType01_Click);
            // 
            // tbP01
            // 
            this.tbP01.Location = new System.Drawing.Point(215, 60);
            this.tbP01.Name = "tbP01";
            this.tbP01.Size = new System.Drawing.Size(51, 25);
            this.tbP01.TabIndex = 0;
            this.tbP01.Text = "20";
            this.tbP01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP01.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP01.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblP01
            // 
            this.lblP01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblP01.Location = new System.Drawing.Point(6, 60);
            this.lblP01.Name = "lblP01";
            this.lblP01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblP01.Size = new System.Drawing.Size(203, 25);
            this.lblP01.TabIndex = 138;
            this.lblP01.Text = "FIRST HALF";
            this.lblP01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblP02
            // 
            this.lblP02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblP02.Location = new System.Drawing.Point(6, 90);
            this.lblP02.Name = "lblP02";
            this.lblP02.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblP02.Size = new System.Drawing.Size(203, 25);
            this.lblP02.TabIndex = 140;
            this.lblP02.Text = "SECOND HALF";
            this.lblP02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbP02
            // 
            this.tbP02.Location = new System.Drawing.Point(215, 90);
            this.tbP02.Name = "tbP02";
            this.tbP02.Size = new System.Drawing.Size(51, 25);
            this.tbP02.TabIndex = 139;
            this.tbP02.Text = "20";
            this.tbP02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP02.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP02.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblP03
            // 
            this.lblP03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblP03.Location = new System.Drawing.Point(6, 120);
            this.lblP03.Name = "lblP03";
            this.lblP03.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblP03.Size = new System.Drawing.Size(203, 25);
            this.lblP03.TabIndex = 142;
            this.lblP03.Text = "EXTRA TIME - 1";
            this.lblP03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbP03
            // 
            this.tbP03.Location = new System.Drawing.Point(215, 120);
            this.tbP03.Name = "tbP03";
            this.tbP03.Size = new System.Drawing.Size(51, 25);
            this.tbP03.TabIndex = 141;
            this.tbP03.Text = "5";
            this.tbP03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP03.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP03.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblP04
            // 
            this.lblP04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblP04.Location = new System.Drawing.Point(6, 150);
            this.lblP04.Name = "lblP04";
            this.lblP04.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblP04.Size = new System.Drawing.Size(203, 25);
            this.lblP04.TabIndex = 144;
            this.lblP04.Text = "EXTRA TIME - 2";
            this.lblP04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbP04
            // 
            this.tbP04.Location = new System.Drawing.Point(215, 150);
            this.tbP04.Name = "tbP04";
            this.tbP04.Size = new System.Drawing.Size(51, 25);
            this.tbP04.TabIndex = 143;
            this.tbP04.Text = "5";
            this.tbP04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP04.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP04.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblTO01
            // 
            this.lblTO01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblTO01.Location = new System.Drawing.Point(6, 437);
            this.lblTO01.Name = "lblTO01";
            this.lblTO01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblTO01.Size = new System.Drawing.Size(203, 25);
            this.lblTO01.TabIndex = 146;
            this.lblTO01.Text = "TIMEOUT";
            this.lblTO01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTO01
            // 
            this.tbTO01.Location = new System.Drawing.Point(272, 437);
            this.tbTO01.Name = "tbTO01";
            this.tbTO01.Size = new System.Drawing.Size(51, 25);
            this.tbTO01.TabIndex = 145;
            this.tbTO01.Text = "60";
            this.tbTO01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTO01.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbTO01.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblP00
            // 
            this.lblP00.AutoSize = true;
            this.lblP00.ForeColor = System.Drawing.Color.Silver;
            this.lblP00.Location = new System.Drawing.Point(3, 36);
            this.lblP00.Name = "lblP00";
            this.lblP00.Size = new System.Drawing.Size(52, 17);
            this.lblP00.TabIndex = 147;
            this.lblP00.Text = "Periods";
            // 
            // lblPen00
            // 
            this.lblPen00.AutoSize = true;
            this.lblPen00.ForeColor = System.Drawing.Color.Silver;
            this.lblPen00.Location = new System.Drawing.Point(3, 181);
            this.lblPen00.Name = "lblPen00";
            this.lblPen00.Size = new System.Drawing.Size(94, 17);
            this.lblPen00.TabIndex = 148;
            this.lblPen00.Text = "Player Penaltys";
            // 
            // lblPen01
            // 
            this.lblPen01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblPen01.Location = new System.Drawing.Point(31, 205);
            this.lblPen01.Name = "lblPen01";
            this.lblPen01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblPen01.Size = new System.Drawing.Size(178, 25);
            this.lblPen01.TabIndex = 150;
            this.lblPen01.Text = "Duration && Text";
            this.lblPen01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPen01
            // 
            this.tbPen01.Location = new System.Drawing.Point(215, 205);
            this.tbPen01.Name = "tbPen01";
            this.tbPen01.Size = new System.Drawing.Size(51, 25);
            this.tbPen01.TabIndex = 149;
            this.tbPen01.Text = "120";
            this.tbPen01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPen01.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbPen01.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // tbPen11
            // 
            this.tbPen11.Location = new System.Drawing.Point(272, 205);
            this.tbPen11.Name = "tbPen11";
            this.tbPen11.Size = new System.Drawing.Size(51, 25);
            this.tbPen11.TabIndex = 151;
            this.tbPen11.Text = "2";
            this.tbPen11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPen11.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbPen11.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(6, 205);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.label9.Size = new System.Drawing.Size(25, 25);
            this.label9.TabIndex = 152;
            this.label9.Text = "1";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Location = new System.Drawing.Point(6, 235);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.label10.Size = new System.Drawing.Size(25, 25);
            this.label10.TabIndex = 156;
            this.label10.Text = "2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPen21
            // 
            this.tbPen21.Location = new System.Drawing.Point(272, 235);
            this.tbPen21.Name = "tbPen21";
            this.tbPen21.Size = new System.Drawing.Size(51, 25);
            this.tbPen21.TabIndex = 155;
            this.tbPen21.Text = "2";
            this.tbPen21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPen21.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbPen21.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblPen02
            // 
            this.lblPen02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblPen02.Location = new System.Drawing.Point(31, 235);
            this.lblPen02.Name = "lblPen02";
            this.lblPen02.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblPen02.Size = new System.Drawing.Size(178, 25);
            this.lblPen02.TabIndex = 154;
            this.lblPen02.Text = "Duration && Text";
            this.lblPen02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPen02
            // 
            this.tbPen02.Location = new System.Drawing.Point(215, 235);
            this.tbPen02.Name = "tbPen02";
            this.tbPen02.Size = new System.Drawing.Size(51, 25);
            this.tbPen02.TabIndex = 153;
            this.tbPen02.Text = "120";
            this.tbPen02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPen02.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbPen02.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(6, 265);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.label12.Size = new System.Drawing.Size(25, 25);
            this.label12.TabIndex = 160;
            this.label12.Text = "3";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPen31
            // 
            this.tbPen31.Location = new System.Drawing.Point(272, 265);
            this.tbPen31.Name = "tbPen31";
            this.tbPen31.Size = new System.Drawing.Size(51, 25);
            this.tbPen31.TabIndex = 159;
            this.tbPen31.Text = "2";
            this.tbPen31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPen31.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbPen31.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblPen03
            // 
            this.lblPen03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblPen03.Location = new System.Drawing.Point(31, 265);
            this.lblPen03.Name = "lblPen03";
            this.lblPen03.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblPen03.Size = new System.Drawing.Size(178, 25);
            this.lblPen03.TabIndex = 158;
            this.lblPen03.Text = "Duration && Text";
            this.lblPen03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPen03
            // 
            this.tbPen03.Location = new System.Drawing.Point(215, 265);
            this.tbPen03.Name = "tbPen03";
            this.tbPen03.Size = new System.Drawing.Size(51, 25);
            this.tbPen03.TabIndex = 157;
            this.tbPen03.Text = "120";
            this.tbPen03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPen03.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbPen03.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblPen04
            // 
            this.lblPen04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblPen04.Location = new System.Drawing.Point(6, 295);
            this.lblPen04.Name = "lblPen04";
            this.lblPen04.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblPen04.Size = new System.Drawing.Size(203, 25);
            this.lblPen04.TabIndex = 162;
            this.lblPen04.Text = "Max Penalized Players";
            this.lblPen04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPen04
            // 
            this.tbPen04.Location = new System.Drawing.Point(215, 295);
            this.tbPen04.Name = "tbPen04";
            this.tbPen04.Size = new System.Drawing.Size(51, 25);
            this.tbPen04.TabIndex = 161;
            this.tbPen04.Text = "2";
            this.tbPen04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPen04.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbPen04.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // lblTO00
            // 
            this.lblTO00.AutoSize = true;
            this.lblTO00.ForeColor = System.Drawing.Color.Silver;
            this.lblTO00.Location = new System.Drawing.Point(3, 413);
            this.lblTO00.Name = "lblTO00";
            this.lblTO00.Size = new System.Drawing.Size(61, 17);
            this.lblTO00.TabIndex = 163;
            this.lblTO00.Text = "Timeouts";
            // 
            // lblB00
            // 
            this.lblB00.AutoSize = true;
            this.lblB00.ForeColor = System.Drawing.Color.Silver;
            this.lblB00.Location = new System.Drawing.Point(3, 326);
            this.lblB00.Name = "lblB00";
            this.lblB00.Size = new System.Drawing.Size(65, 17);
            this.lblB00.TabIndex = 165;
            this.lblB00.Text = "Behavaior";
            this.lblB00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblB01
            // 
            this.lblB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblB01.Location = new System.Drawing.Point(6, 349);
            this.lblB01.Name = "lblB01";
            this.lblB01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblB01.Size = new System.Drawing.Size(203, 25);
            this.lblB01.TabIndex = 164;
            this.lblB01.Text = "End Penalty On Goal";
            this.lblB01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTO
            // 
            this.cbTO.AutoSize = true;
            this.cbTO.Checked = true;
            this.cbTO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTO.Location = new System.Drawing.Point(233, 442);
            this.cbTO.Name = "cbTO";
            this.cbTO.Size = new System.Drawing.Size(15, 14);
            this.cbTO.TabIndex = 166;
            this.cbTO.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(123, 528);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnOk.Size = new System.Drawing.Size(200, 32);
            this.btnOk.TabIndex = 168;
            this.btnOk.Text = "Save";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.Color.Crimson;
            this.btnNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnNo.FlatAppearance.BorderSize = 0;
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNo.ForeColor = System.Drawing.Color.White;
            this.btnNo.Location = new System.Drawing.Point(7, 528);
            this.btnNo.Margin = new System.Windows.Forms.Padding(4);
            this.btnNo.Name = "btnNo";
            this.btnNo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnNo.Size = new System.Drawing.Size(111, 32);
            this.btnNo.TabIndex = 167;
            this.btnNo.Text = "Cancel";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // cbBehavior
            // 
            this.cbBehavior.AutoSize = true;
            this.cbBehavior.Checked = true;
            this.cbBehavior.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBehavior.Location = new System.Drawing.Point(233, 354);
            this.cbBehavior.Name = "cbBehavior";
            this.cbBehavior.Size = new System.Drawing.Size(15, 14);
            this.cbBehavior.TabIndex = 169;
            this.cbBehavior.UseVisualStyleBackColor = true;
            // 
            // tbP41
            // 
            this.tbP41.Location = new System.Drawing.Point(272, 150);
            this.tbP41.Name = "tbP41";
            this.tbP41.Size = new System.Drawing.Size(51, 25);
            this.tbP41.TabIndex = 173;
            this.tbP41.Text = "E2";
            this.tbP41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP41.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP41.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // tbP31
            // 
            this.tbP31.Location = new System.Drawing.Point(272, 120);
            this.tbP31.Name = "tbP31";
            this.tbP31.Size = new System.Drawing.Size(51, 25);
            this.tbP31.TabIndex = 172;
            this.tbP31.Text = "E1";
            this.tbP31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP31.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP31.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // tbP21
            // 
            this.tbP21.Location = new System.Drawing.Point(272, 90);
            this.tbP21.Name = "tbP21";
            this.tbP21.Size = new System.Drawing.Size(51, 25);
            this.tbP21.TabIndex = 171;
            this.tbP21.Text = "P2";
            this.tbP21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP21.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP21.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // tbP11
            // 
            this.tbP11.Location = new System.Drawing.Point(272, 60);
            this.tbP11.Name = "tbP11";
            this.tbP11.Size = new System.Drawing.Size(51, 25);
            this.tbP11.TabIndex = 170;
            this.tbP11.Text = "P1";
            this.tbP11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbP11.Enter += new EventHandler(this.TextBox_SelectAllOnEnter);
            this.tbP11.Leave += new EventHandler(this.TextBox_ToIntOnLeave);
            // 
            // btnType03
            // 
            this.btnType03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType03.ForeColor = System.Drawing.Color.DimGray;
            this.btnType03.Location = new System.Drawing.Point(168, 6);
            this.btnType03.Name = "btnType03";
            this.btnType03.Size = new System.Drawing.Size(75, 24);
            this.btnType03.TabIndex = 174;
            this.btnType03.Text = "Netball";
            this.btnType03.UseVisualStyleBackColor = true;
            this.btnType03.Visible = false;
            // 
            // btnType04
            // 
            this.btnType04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType04.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType04.ForeColor = System.Drawing.Color.DimGray;
            this.btnType04.Location = new System.Drawing.Point(248, 6);
            this.btnType04.Name = "btnType04";
            this.btnType04.Size = new System.Drawing.Size(75, 24);
            this.btnType04.TabIndex = 175;
            this.btnType04.Text = "Florball";
            this.btnType04.UseVisualStyleBackColor = true;
            this.btnType04.Visible = false;
            // 
            // cbBehavior01
            // 
            this.cbBehavior01.AutoSize = true;
            this.cbBehavior01.Checked = true;
            this.cbBehavior01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBehavior01.Location = new System.Drawing.Point(233, 387);
            this.cbBehavior01.Name = "cbBehavior01";
            this.cbBehavior01.Size = new System.Drawing.Size(15, 14);
            this.cbBehavior01.TabIndex = 177;
            this.cbBehavior01.UseVisualStyleBackColor = true;
            // 
            // lblB02
            // 
            this.lblB02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblB02.Location = new System.Drawing.Point(6, 382);
            this.lblB02.Name = "lblB02";
            this.lblB02.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblB02.Size = new System.Drawing.Size(203, 25);
            this.lblB02.TabIndex = 176;
            this.lblB02.Text = "Stop Timer On Goal";
            this.lblB02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSC
            // 
            this.cbSC.AutoSize = true;
            this.cbSC.Checked = true;
            this.cbSC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSC.Location = new System.Drawing.Point(233, 496);
            this.cbSC.Name = "cbSC";
            this.cbSC.Size = new System.Drawing.Size(15, 14);
            this.cbSC.TabIndex = 181;
            this.cbSC.UseVisualStyleBackColor = true;
            // 
            // lblSC00
            // 
            this.lblSC00.AutoSize = true;
            this.lblSC00.ForeColor = System.Drawing.Color.Silver;
            this.lblSC00.Location = new System.Drawing.Point(3, 467);
            this.lblSC00.Name = "lblSC00";
            this.lblSC00.Size = new System.Drawing.Size(69, 17);
            this.lblSC00.TabIndex = 180;
            this.lblSC00.Text = "Shot Clock";
            // 
            // lblSC01
            // 
            this.lblSC01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lblSC01.Location = new System.Drawing.Point(6, 491);
            this.lblSC01.Name = "lblSC01";
            this.lblSC01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
            this.lblSC01.Size = new System.Drawing.Size(203, 25);
            this.lblSC01.TabIndex = 179;
            this.lblSC01.Text = "Shot Clock";
            this.lblSC01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSC01
            // 
            this.tbSC01.Location = new System.Drawing.Point(272, 491);
            this.tbSC01.Name = "tbSC01";
            this.tbSC01.Size = new System.Drawing.Size(51, 25);
            this.tbSC01.TabIndex = 178;
            this.tbSC01.Text = "30";
            this.tbSC01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmTimeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(331, 568);
            this.Controls.Add(this.cbSC);
            this.Controls.Add(this.lblSC00);
            this.Controls.Add(this.lblSC01);
            this.Controls.Add(this.tbSC01);
            this.Controls.Add(this.cbBehavior01);
            this.Controls.Add(this.lblB02);
            this.Controls.Add(this.btnType04);
            this.Controls.Add(this.btnType03);
            this.Controls.Add(this.tbP41);
            this.Controls.Add(this.tbP31);
            this.Controls.Add(this.tbP21);
            this.Controls.Add(this.tbP11);
            this.Controls.Add(this.cbBehavior);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.cbTO);
            this.Controls.Add(this.lblB00);
            this.Controls.Add(this.lblB01);
            this.Controls.Add(this.lblTO00);
            this.Controls.Add(this.lblPen04);
            this.Controls.Add(this.tbPen04);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbPen31);
            this.Controls.Add(this.lblPen03);
            this.Controls.Add(this.tbPen03);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbPen21);
            this.Controls.Add(this.lblPen02);
            this.Controls.Add(this.tbPen02);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbPen11);
            this.Controls.Add(this.lblPen01);
            this.Controls.Add(this.tbPen01);
            this.Controls.Add(this.lblPen00);
            this.Controls.Add(this.lblP00);
            this.Controls.Add(this.lblTO01);
            this.Controls.Add(this.tbTO01);
            this.Controls.Add(this.lblP04);
            this.Controls.Add(this.tbP04);
            this.Controls.Add(this.lblP03);
            this.Controls.Add(this.tbP03);
            this.Controls.Add(this.lblP02);
            this.Controls.Add(this.tbP02);
            this.Controls.Add(this.lblP01);
            this.Controls.Add(this.tbP01);
            this.Controls.Add(this.btnType02);
            this.Controls.Add(this.btnType01);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimeSet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Period & Penalty Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

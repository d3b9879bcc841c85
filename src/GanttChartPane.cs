/*
 * A PowerPoint task pane that gathers Gantt chart settings and hands them to a
 * GanntChartController, which does the inserting and the Excel task import. Load creates the
 * controller, fills the timeline units and sets a default two-year range. After that, nearly every
 * edit runs UpdateRowColumnLabel, which copies all box values into the controller and works out
 * the column count and the partial first and last terms for the finest checked unit. ChangeEnable
 * is public and takes the presentation and selection from its caller. The buttons act on whatever
 * state the last refresh left in the controller.
 */
using Microsoft.Office.Core;
using PowerUpKit_VSTO.Controller;
using System;
using System.Windows.Forms;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;


namespace PowerUpKit_VSTO
{
    public partial class GanttChartPane : UserControl
    {
        /// <summary>
        /// Created once in the constructor and handed to the controller in Load.
        /// </summary>
        private PowerPoint.Application pptApp;
        /// <summary>
        /// Created in Load, not in the constructor, so it stays null until Load runs; most handlers
        /// dereference it.
        /// </summary>
        private GanntChartController ganntChartController;

        /// <summary>
        /// Passed to DateTime.ToString for every date shown in the boxes. In a .NET custom format
        /// the '/' stands for the current culture's date separator, and M and d drop leading zeros,
        /// so month 3 and day 7 print as 3 and 7.
        /// </summary>
        public const string dateFormat = "yyyy/M/d";


        public GanttChartPane()
        {
            InitializeComponent();

            pptApp = new PowerPoint.Application();
        }

        private void GanttChartPane_Load(object sender, EventArgs e)
        {
            // The controller must exist before SetItemChecked below, because that call raises
            // ItemCheck, whose handler runs UpdateRowColumnLabel against the controller.
            ganntChartController =
                    new GanntChartController(this.pptApp);

            // This order sets each unit's list index from coarsest to finest. UpdateRowColumnLabel
            // picks the highest checked index, so a later item wins over an earlier one.
            string[] Timeline = new string[] { UtilConst.year, UtilConst.sixMonth, UtilConst.quarter, UtilConst.month, UtilConst.week, UtilConst.day };

            TimelineListBox.Items.AddRange(Timeline);

            ganntChartController.LastCheckedItemIndex = -1;
            // ItemCheck fires here before the item's state changes and before the dates below are
            // set. This first refresh therefore treats Year as about to be checked but uses the
            // controller's earlier date values.
            TimelineListBox.SetItemChecked(0, true);

            ganntChartController.DateTextFormat = GanttChartPane.dateFormat;
            DateTime today = DateTime.Today;
            ganntChartController.StartDatetime = today;
            // The default range runs 24 months from today.
            ganntChartController.EndDatetime = today.AddMonths(24);

            StartTextBox.Text =
                ganntChartController.StartDatetime.ToString(ganntChartController.DateTextFormat);
            EndTextBox.Text =
                ganntChartController.EndDatetime.ToString(ganntChartController.DateTextFormat);

            // These stored strings are what the LostFocus handlers put back when the typed text
            // does not parse.
            ganntChartController.StartTextBoxText = StartTextBox.Text;
            ganntChartController.EndTextBoxText = EndTextBox.Text;

            // Item 0 is checked by now, so this refresh computes the Year layout for the real
            // default range and fills the day-of-week labels.
            this.UpdateRowColumnLabel(-1);
        }

        /// <summary>
        /// Only the unit list, the two date boxes and the insert button are toggled; the size boxes
        /// and the import controls are left as they are. The selection reaches the controller
        /// before the checks, so it is updated even when they throw.
        /// </summary>
        public void ChangeEnable(PowerPoint.Presentation ppt_, PowerPoint.Selection Sel)
        {
            this.ganntChartController.setActiveSelection(Sel);

            try
            {
                // The single & evaluates both sides, so SlideRange is read even for a read-only
                // presentation. Any exception from reading ReadOnly or SlideRange goes to the
                // catch, which disables the same four controls.
                if (ppt_.ReadOnly == MsoTriState.msoFalse & Sel.SlideRange.Count == 1)
                {
                    TimelineListBox.Enabled = true;
                    StartTextBox.Enabled = true;
                    EndTextBox.Enabled = true;
                    InsertChartButton.Enabled = true;
                }
                else
                {
                    TimelineListBox.Enabled = false;
                    StartTextBox.Enabled = false;
                    EndTextBox.Enabled = false;
                    InsertChartButton.Enabled = false;
                }
            }
            catch (Exception)
            {
                TimelineListBox.Enabled = false;
                StartTextBox.Enabled = false;
                EndTextBox.Enabled = false;
                InsertChartButton.Enabled = false;
            }
        }

        /// <summary>
        /// Inserts from the controller state left by the last UpdateRowColumnLabel; nothing is
        /// refreshed here first.
        /// </summary>
        private void InsertChartButton_Click(object sender, EventArgs e)
        {
            ganntChartController.insertGanntChart();
        }

        private void StartTextBox_LostFocus(object sender, EventArgs e)
        {
            DateTime startDate;
            // TryParse uses the current culture. Text that does not parse leaves the controller
            // unchanged, and the line after the if puts the last good text back. Parsed text is
            // rewritten in DateTextFormat.
            if (DateTime.TryParse(StartTextBox.Text, out startDate))
            {
                this.ganntChartController.StartTextBoxText =
                    startDate.ToString(ganntChartController.DateTextFormat);
                this.ganntChartController.StartDatetime = startDate;
            }

            StartTextBox.Text = ganntChartController.StartTextBoxText;
            // The refresh recomputes the terms for the new start and updates its day-of-week
            // label.
            this.UpdateRowColumnLabel(-1);
        }

        private void EndTextBox_LostFocus(object sender, EventArgs e)
        {
            DateTime endDate;
            if (DateTime.TryParse(EndTextBox.Text, out endDate))
            {
                this.ganntChartController.EndTextBoxText =
                    endDate.ToString(ganntChartController.DateTextFormat);
                this.ganntChartController.EndDatetime = endDate;
            }

            // The end box follows the same rule as the start box: text that parses is normalised,
            // and text that does not is reverted.
            EndTextBox.Text = ganntChartController.EndTextBoxText;
            this.UpdateRowColumnLabel(-1);
        }

        /// <summary>
        /// Each size and position box triggers a full refresh, so the controller picks up every
        /// committed value change before a button uses it.
        /// </summary>
        private void LeftNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);
        }

        private void TopNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);
        }

        private void LeftNumericUpDown_Enter(object sender, EventArgs e)
        {
            // Child 1 of the NumericUpDown is cast to its text box, and that box's MaxLength
            // serves as a selection length that covers any text. Enter or Click therefore selects
            // the whole value, and typing replaces it. Because this is also wired to Click,
            // clicking a box that already has focus selects its text again.
            LeftNumericUpDown.Select(0, ((TextBox)LeftNumericUpDown.Controls[1]).MaxLength);
        }

        private void TopNumericUpDown_Enter(object sender, EventArgs e)
        {
            TopNumericUpDown.Select(0, ((TextBox)TopNumericUpDown.Controls[1]).MaxLength);
        }

        private void HeaderWidthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);
        }

        private void HeaderHeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);
        }

        private void HeaderFontSizeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);
        }

        private void HeaderWidthNumericUpDown_Enter(object sender, EventArgs e)
        {
            HeaderWidthNumericUpDown.Select(0, ((TextBox)HeaderWidthNumericUpDown.Controls[1]).MaxLength);
        }

        private void HeaderHeightNumericUpDown_Enter(object sender, EventArgs e)
        {
            HeaderHeightNumericUpDown.Select(0, ((TextBox)HeaderHeightNumericUpDown.Controls[1]).MaxLength);
        }

        private void HeaderFontSizeNumericUpDown_Enter(object sender, EventArgs e)
        {
            HeaderFontSizeNumericUpDown.Select(0, ((TextBox)HeaderFontSizeNumericUpDown.Controls[1]).MaxLength);
        }

        private void HorizontalSpanNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);
        }

        private void VerticalSpanNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);
        }

        private void HorizontalSpanNumericUpDown_Enter(object sender, EventArgs e)
        {
            HorizontalSpanNumericUpDown.Select(0, ((TextBox)HorizontalSpanNumericUpDown.Controls[1]).MaxLength);
        }

        private void VerticalSpanNumericUpDown_Enter(object sender, EventArgs e)
        {
            VerticalSpanNumericUpDown.Select(0, ((TextBox)VerticalSpanNumericUpDown.Controls[1]).MaxLength);
        }

        private void ExcelFileNameTextBox_LostFocus(object sender, EventArgs e)
        {
            // The refresh runs before the placeholder check, so an emptied box gives the
            // controller an empty path. Later refreshes started by other controls copy whatever
            // text is shown, including the placeholder.
            this.UpdateRowColumnLabel(-1);

            // Real text is left-aligned. Empty text brings back the centred placeholder that the
            // designer sets at the start.
            if (ExcelFileNameTextBox.Text.Length > 0)
            {
                ExcelFileNameTextBox.TextAlign = HorizontalAlignment.Left;
            }
            else
            {
                ExcelFileNameTextBox.Text = "(Please enter the full path of the Excel file.)";
                ExcelFileNameTextBox.TextAlign = HorizontalAlignment.Center;
            }
        }

        private void TargetSheeNameTextBox_LostFocus(object sender, EventArgs e)
        {
            this.UpdateRowColumnLabel(-1);

            if (TargetSheeNameTextBox.Text.Length > 0)
            {
                TargetSheeNameTextBox.TextAlign = HorizontalAlignment.Left;
            }
            else
            {
                TargetSheeNameTextBox.Text = "(Please enter the name of the target sheet.)";
                TargetSheeNameTextBox.TextAlign = HorizontalAlignment.Center;
            }
        }

        private void ExcelFileNameTextBox_Enter(object sender, EventArgs e)
        {
            // Selecting all the text lets the first keystroke overwrite the placeholder. Like the
            // numeric boxes, this is wired to both Click and Enter.
            ExcelFileNameTextBox.Select(0, ExcelFileNameTextBox.Text.Length);
        }

        private void TargetSheeNameTextBox_Enter(object sender, EventArgs e)
        {
            TargetSheeNameTextBox.Select(0, TargetSheeNameTextBox.Text.Length);
        }

        /// <summary>
        /// Finds the unit that governs the layout and stores the counts for it. The finest checked
        /// unit wins, because the scan keeps the highest checked index. Example: with Year (0) and
        /// Month (3) checked, checking Week (4) gives 4, and unchecking Month while Year stays
        /// checked gives 0.
        /// </summary>
        private void UpdateRowColumnLabel(int changedItemIndex)
        {
            int lastCheckedItemIndex = -1;

            for (int i = 0; i < TimelineListBox.Items.Count; i++)
            {
                if (TimelineListBox.GetItemChecked(i))
                {
                    // During ItemCheck, GetItemChecked still returns the old state, so a checked
                    // changedItemIndex is one that is about to be unchecked.
                    if (changedItemIndex == i && TimelineListBox.GetItemChecked(changedItemIndex)) continue;

                    lastCheckedItemIndex = i;
                }
            }

            // An item about to be checked counts only if it is finer than every other checked
            // item. When changedItemIndex is -1 this test is false, since lastCheckedItemIndex is
            // never below -1.
            if (changedItemIndex != -1 & changedItemIndex > lastCheckedItemIndex)
            {
                if (!TimelineListBox.GetItemChecked(changedItemIndex))
                {
                    lastCheckedItemIndex = changedItemIndex;
                }
            }

            // '(ddd)' prints the current culture's abbreviated day name in parentheses.
            this.StartDayOfWeekLabel.Text = ganntChartController.StartDatetime.ToString("(ddd)");
            this.EndDayOfWeekLabel.Text = ganntChartController.EndDatetime.ToString("(ddd)");

            // These are reset on every refresh because each case below builds on them.
            // default(DateTime) is January 1 of year 1, so AddYears(Year - 1) lands on January 1
            // of the wanted year. Day leaves both dates at that default.
            this.ganntChartController.Count = 0;
            this.ganntChartController.FirstTermEnd = default(DateTime);
            this.ganntChartController.LastTermFirst = default(DateTime);

            // Values are stored as centimetres in floats; the designer limits each box to the
            // range -300 to 300.
            this.ganntChartController.LeftCm = (float)LeftNumericUpDown.Value;
            this.ganntChartController.TopCm = (float)TopNumericUpDown.Value;
            this.ganntChartController.HorizontalSpanCm = (float)HorizontalSpanNumericUpDown.Value;
            this.ganntChartController.VerticalSpanCm = (float)VerticalSpanNumericUpDown.Value;

            this.ganntChartController.HeaderWidthCm = (float)HeaderWidthNumericUpDown.Value;
            this.ganntChartController.HeaderHeightCm = (float)HeaderHeightNumericUpDown.Value;
            this.ganntChartController.HeaderFontSize = (float)HeaderFontSizeNumericUpDown.Value;

            this.ganntChartController.ExcelFileFullPath =
                ExcelFileNameTextBox.Text;
            this.ganntChartController.targetSheetName =
                TargetSheeNameTextBox.Text;


            // With nothing checked, the counts stay at their reset values and the labels and date
            // boxes keep their earlier text.
            if (lastCheckedItemIndex != -1)
            {
                ganntChartController.TermUnit =
                    TimelineListBox.Items[lastCheckedItemIndex].ToString();

                switch (TimelineListBox.Items[lastCheckedItemIndex].ToString())
                {
                    case UtilConst.year:
                        // Year: January 1 of year 1 plus Year - 1 years, 11 months and 30 days
                        // gives December 31 of the start year.
                        ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddYears(ganntChartController.StartDatetime.Year - 1);
                        ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddMonths(11);
                        ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddDays(30);
                        // A range that ends inside its first term draws that term up to the end
                        // date alone.
                        if (ganntChartController.EndDatetime < ganntChartController.FirstTermEnd)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.EndDatetime;
                        }
                        // The partial first year is a fraction of 365 days, rounded to one
                        // decimal. A start 91 days before the year end gives 91 / 365 = 0.249, so
                        // 0.2.
                        ganntChartController.FirstRemainderDays = (ganntChartController.FirstTermEnd - ganntChartController.StartDatetime).TotalDays;
                        ganntChartController.FirstRemainderCount = (float)Math.Round(ganntChartController.FirstRemainderDays / 365, 1);

                        // Count ends as the number of whole calendar years strictly between the
                        // start and end years. Start year Y and end year Y + 3 give 2, and an end
                        // in the same or the next year gives 0.
                        while (ganntChartController.StartDatetime.AddYears(ganntChartController.Count + 1).Year < ganntChartController.EndDatetime.Year)
                        {
                            ganntChartController.Count++;
                        }

                        // The last term starts on January 1 of the end year, and
                        // SecondRemainderDays measures from there to the end date.
                        ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddYears(ganntChartController.EndDatetime.Year - 1);
                        ganntChartController.SecondRemainderDays = (ganntChartController.EndDatetime - ganntChartController.LastTermFirst).TotalDays;
                        ganntChartController.SecondRemainderCount = (float)Math.Round(ganntChartController.SecondRemainderDays / 365, 1);

                        ganntChartController.DateTextFormat = GanttChartPane.dateFormat;
                        break;
                    case UtilConst.sixMonth:
                        ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddYears(ganntChartController.StartDatetime.Year - 1);
                        // A start month up to 6 ends the first half on June 30 (January 1 + 5
                        // months + 29 days). Any later month ends it on December 31.
                        if (ganntChartController.StartDatetime.Month <= 6)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddMonths(5);
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddDays(29);
                        }
                        else
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddMonths(11);
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddDays(30);
                        }
                        if (ganntChartController.EndDatetime < ganntChartController.FirstTermEnd)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.EndDatetime;
                        }
                        ganntChartController.FirstRemainderDays = (ganntChartController.FirstTermEnd - ganntChartController.StartDatetime).TotalDays;
                        // 182.625 is 365.25 / 2, an average half-year. A 120-day stub gives 0.657,
                        // which rounds to 0.7.
                        ganntChartController.FirstRemainderCount = (float)Math.Round(ganntChartController.FirstRemainderDays / 182.625, 1);

                        // Unlike the Year case, this counts steps from the first term end rather
                        // than from the start date. The loop stops at the first six-month step
                        // whose month end is not before EndDatetime.
                        while (UtilCalculator.CalcEndOfMonth(ganntChartController.FirstTermEnd.AddMonths(6 * ganntChartController.Count)) < ganntChartController.EndDatetime)
                        {
                            // AddMonths keeps the day where the month allows it, so from June 30
                            // the steps are December 30 and then June 30 again. Each step goes
                            // through CalcEndOfMonth before the comparison.
                            ganntChartController.Count++;
                        }

                        // The last half starts on January 1 of the end year, or on July 1 when the
                        // end month is 7 or later.
                        ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddYears(ganntChartController.EndDatetime.Year - 1);
                        if (ganntChartController.EndDatetime.Month >= 7)
                        {
                            ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddMonths(6);
                        }
                        ganntChartController.SecondRemainderDays = (ganntChartController.EndDatetime - ganntChartController.LastTermFirst).TotalDays;
                        ganntChartController.SecondRemainderCount = (float)Math.Round(ganntChartController.SecondRemainderDays / 182.625, 1);

                        ganntChartController.DateTextFormat = GanttChartPane.dateFormat;
                        break;
                    case UtilConst.quarter:
                        ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddYears(ganntChartController.StartDatetime.Year - 1);


                        // The start month picks the quarter end: March 31 (January 1 + 2 months +
                        // 30 days), June 30, September 30 (September 1 + 29 days) or December 31.
                        if (ganntChartController.StartDatetime.Month < 4)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddMonths(2);
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddDays(30);
                        }
                        else if (ganntChartController.StartDatetime.Month < 7)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddMonths(5);
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddDays(29);
                        }
                        else if (ganntChartController.StartDatetime.Month < 10)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddMonths(8);
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddDays(29);
                        }
                        else
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddMonths(11);
                            ganntChartController.FirstTermEnd = ganntChartController.FirstTermEnd.AddDays(30);
                        }
                        if (ganntChartController.EndDatetime < ganntChartController.FirstTermEnd)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.EndDatetime;
                        }
                        ganntChartController.FirstRemainderDays = (ganntChartController.FirstTermEnd - ganntChartController.StartDatetime).TotalDays;
                        // 91.25 is 365 / 4. A 45-day stub gives 0.493, which rounds to 0.5.
                        ganntChartController.FirstRemainderCount = (float)Math.Round(ganntChartController.FirstRemainderDays / 91.25, 1);

                        while (UtilCalculator.CalcEndOfMonth(ganntChartController.FirstTermEnd.AddMonths(3 * ganntChartController.Count)) < ganntChartController.EndDatetime)
                        {
                            ganntChartController.Count++;
                        }

                        ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddYears(ganntChartController.EndDatetime.Year - 1);
                        // Last quarter start: the empty branch keeps January 1; March 1 + 31 days
                        // is April 1, June 1 + 30 days is July 1, and September 1 + 30 days is
                        // October 1.
                        if (ganntChartController.EndDatetime.Month < 4)
                        {

                        }
                        else if (ganntChartController.EndDatetime.Month < 7)
                        {
                            ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddMonths(2);
                            ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddDays(31);
                        }
                        else if (ganntChartController.EndDatetime.Month < 10)
                        {
                            ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddMonths(5);
                            ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddDays(30);
                        }
                        else
                        {
                            ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddMonths(8);
                            ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddDays(30);
                        }
                        ganntChartController.SecondRemainderDays = (ganntChartController.EndDatetime - ganntChartController.LastTermFirst).TotalDays;
                        ganntChartController.SecondRemainderCount = (float)Math.Round(ganntChartController.SecondRemainderDays / 91.25, 1);

                        ganntChartController.DateTextFormat = GanttChartPane.dateFormat;
                        break;
                    case UtilConst.month:
                        // Month: the first term ends with the start month, cut back to the end
                        // date if that comes first.
                        ganntChartController.FirstTermEnd = UtilCalculator.CalcEndOfMonth(ganntChartController.StartDatetime);
                        if (ganntChartController.EndDatetime < ganntChartController.FirstTermEnd)
                        {
                            ganntChartController.FirstTermEnd = ganntChartController.EndDatetime;
                        }
                        ganntChartController.FirstRemainderDays = (ganntChartController.FirstTermEnd - ganntChartController.StartDatetime).TotalDays;
                        // Month fractions use a flat 30 days. A 15-day stub gives 0.5, and 31 days
                        // still rounds to 1.0.
                        ganntChartController.FirstRemainderCount = (float)Math.Round(ganntChartController.FirstRemainderDays / 30, 1);

                        while (UtilCalculator.CalcEndOfMonth(ganntChartController.FirstTermEnd.AddMonths(ganntChartController.Count)) < ganntChartController.EndDatetime)
                        {
                            ganntChartController.Count++;
                        }

                        // Adding Year - 1 years and Month - 1 months to January 1 of year 1 gives
                        // the first day of the end month.
                        ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddYears(ganntChartController.EndDatetime.Year - 1);
                        ganntChartController.LastTermFirst = ganntChartController.LastTermFirst.AddMonths(ganntChartController.EndDatetime.Month - 1);
                        ganntChartController.SecondRemainderDays = (ganntChartController.EndDatetime - ganntChartController.LastTermFirst).TotalDays;
                        ganntChartController.SecondRemainderCount = (float)Math.Round(ganntChartController.SecondRemainderDays / 30, 1);

                        ganntChartController.DateTextFormat = GanttChartPane.dateFormat;
                        break;
                    case UtilConst.day:
                        // Day: Count is the day difference between the two dates; the int cast
                        // truncates any fraction from times of day toward zero.
                        ganntChartController.Count =
                            (int)(ganntChartController.EndDatetime - ganntChartController.StartDatetime).TotalDays;
                        ganntChartController.DateTextFormat = GanttChartPane.dateFormat;
                        break;
                    default:
                        break;
                }

                // With the end in the first term, the first column already runs to the end date.
                if (ganntChartController.FirstTermEnd == ganntChartController.EndDatetime)
                {
                    ganntChartController.SecondRemainderCount = 0;
                }

                // ColumnsCount takes the loop result, or the day difference for Day.
                ganntChartController.ColumnsCount = ganntChartController.Count;
                RowsLabel.Text = TimelineListBox.Items[lastCheckedItemIndex].ToString();
                ColumnsLabel.Text = "2";

                // Both date boxes are rewritten in DateTextFormat so they match the strings the
                // controller stores.
                this.ganntChartController.StartTextBoxText =
                    ganntChartController.StartDatetime.ToString(ganntChartController.DateTextFormat);
                StartTextBox.Text = ganntChartController.StartTextBoxText;

                this.ganntChartController.EndTextBoxText =
                    ganntChartController.EndDatetime.ToString(ganntChartController.DateTextFormat);
                EndTextBox.Text = ganntChartController.EndTextBoxText;
            }

        }

        private void TimelineListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the check state changes. Passing the index lets
            // UpdateRowColumnLabel read the new state of that item as the opposite of what the
            // list still shows.
            this.UpdateRowColumnLabel(e.Index);
        }

        private void FitHeaderHeightButton_Click(object sender, EventArgs e)
        {
            // The fitted height goes through CastPointToCm into the height box. Setting Value
            // raises ValueChanged, which refreshes the controller, and a Value outside the box's
            // -300 to 300 range throws ArgumentOutOfRangeException. The font size used is the one
            // stored by the last refresh.
            this.HeaderHeightNumericUpDown.Value = (decimal)UtilCalculator.CastPointToCm(
                this.ganntChartController.FitHeaderHeight(this.ganntChartController.HeaderFontSize)
                );
        }

        private void TasksImportButton_Click(object sender, EventArgs e)
        {
            // The pane copies the file path and sheet name into the controller only in
            // UpdateRowColumnLabel, which runs when either box loses focus. This handler calls
            // ImportTasks without refreshing first.
            this.ganntChartController.ImportTasks();
        }
    }
}

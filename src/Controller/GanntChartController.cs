/*
 * Draws a schedule chart as separate PowerPoint shapes on the first slide of a selection: a row of
 * header rectangles, one per time column, vertical divider lines below them, and, for yearly
 * columns only, one bar per task. Tasks come from an Excel sheet through ImportTasks, which also
 * sets sumHeight, the length every divider takes. insertGanntChart converts the centimetre fields
 * to slide units and then moves left to right in currentValueX, placing each column one horizontal
 * margin after the previous column's right edge. An optional partial column at each end is sized
 * by the remainder counts, and the labels are built from StartDatetime, FirstTermEnd and
 * EndDatetime.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;

namespace PowerUpKit_VSTO.Controller
{
    /// <summary>
    /// Builds a schedule chart on the first slide of the current selection from the public fields
    /// below. The caller fills those fields and calls setActiveSelection before FitHeaderHeight or
    /// insertGanntChart, because both read activeSelection.SlideRange[1].
    /// </summary>
    class GanntChartController
    {
        private Microsoft.Office.Interop.PowerPoint.Application pptApp;
        /// <summary>
        /// Null until setActiveSelection is called. SlideRange is a one-based COM collection, so
        /// index 1 is the first slide of the selection, and every shape this class adds goes there.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Selection activeSelection;
        private Microsoft.Office.Interop.PowerPoint.Presentation activePresentation;
        /// <summary>
        /// Read only by ImportTasks, which opens this workbook in a new Excel instance; a path that
        /// cannot be opened throws inside that method's try block.
        /// </summary>
        public String ExcelFileFullPath;
        /// <summary>
        /// Looked up by name through the Worksheets indexer in ImportTasks; a name with no matching
        /// sheet throws there and is reported by its catch block.
        /// </summary>
        public String targetSheetName;

        //フォーム要素を保持する変数
        public String TermUnit;
        public String StartTextBoxText;
        public String EndTextBoxText;
        public int LastCheckedItemIndex = 0;
        /// <summary>
        /// First date of the chart: used in the first partial column's label, as the lower bound of
        /// the task visibility test, and as day 0 of the daily labels.
        /// </summary>
        public DateTime StartDatetime;
        /// <summary>
        /// Last date of the chart: used in the trailing partial column's label and as the upper
        /// bound of the task visibility test, inclusive for end dates and exclusive for start
        /// dates.
        /// </summary>
        public DateTime EndDatetime;
        public String DateTextFormat;
        public int LastCheckedIndex = 0;


        /// <summary>
        /// These four hold slide units and are overwritten at the start of insertGanntChart from
        /// the matching centimetre fields, so values set here beforehand are replaced.
        /// </summary>
        public float ColumnsHorizontalMargin;
        public float ColumnsVerticalMargin;
        public float OneColumnWidth;
        public float OneColumnHeight;

        //取得した期間情報の配列
        public double ColumnsCount = 0;
        /// <summary>
        /// Number of period steps. The yearly loop draws Count full columns (i = 1..Count), the
        /// half-year, quarter and month loops draw Count - 1 (i = 1..Count-1), and the day loop
        /// draws Count + 1 (i = 0..Count). For example, Count = 3 gives 3 yearly columns, 2 monthly
        /// columns or 4 daily columns.
        /// </summary>
        public int Count = 0;
        public double FirstRemainderDays = 0;
        public double SecondRemainderDays = 0;
        /// <summary>
        /// Width of the leading partial column as a multiple of OneColumnWidth; for example, 0.5
        /// with a 60-unit column gives a 30-unit header. Any value above 0 makes the chart begin
        /// with that column, drawn at the base X with no margin before it.
        /// </summary>
        public float FirstRemainderCount = 0;
        /// <summary>
        /// Width multiplier of the trailing partial column, in the same units as
        /// FirstRemainderCount; any value above 0 adds that column after the full ones, one margin
        /// further right.
        /// </summary>
        public float SecondRemainderCount = 0;
        /// <summary>
        /// Last date of the leading column. Full columns are computed from it by adding years,
        /// six-month steps, quarters or months, so it must be set before insertGanntChart.
        /// </summary>
        public DateTime FirstTermEnd = new DateTime();
        public DateTime LastTermFirst = new DateTime();

        //タスク用のデータを保持する変数
        public float LeftCm;
        /// <summary>
        /// Converted to baseValueY, which only the task bars use for their top; headers and
        /// dividers are placed from Y 0.
        /// </summary>
        public float TopCm;
        /// <summary>
        /// Gap between adjacent columns, in centimetres; each dashed divider is drawn at the middle
        /// of this gap.
        /// </summary>
        public float HorizontalSpanCm;
        /// <summary>
        /// Gap between task rows, in centimetres. ImportTasks reads it for sumHeight and
        /// insertGanntChart for each bar's vertical step, so it must be set before both.
        /// </summary>
        public float VerticalSpanCm;
        /// <summary>
        /// Font size for the header labels and the task bar text; it stays 0 unless the caller sets
        /// it.
        /// </summary>
        public float HeaderFontSize = 0;
        /// <summary>
        /// Width of one full column in centimetres; the partial columns are this times a remainder
        /// count.
        /// </summary>
        public float HeaderWidthCm = 0;
        /// <summary>
        /// Height of the header row and of each task bar. ImportTasks reads it, so it must be set
        /// before that call for sumHeight to match the bars.
        /// </summary>
        public float HeaderHeightCm = 0;

        public float sumWidth;
        /// <summary>
        /// Used as the length of every vertical divider, measured down from the bottom of the
        /// header row. insertGanntChart reads this field as it stands; ImportTasks sets it.
        /// </summary>
        public float sumHeight;

        /// <summary>
        /// ImportTasks replaces this list as a whole. insertGanntChart reads it only in the yearly
        /// case, where it writes LeftEdge, RightEdge and Width into each task it draws.
        /// </summary>
        public List<GanntCahrtTask> GanntCahrtTasks = new List<GanntCahrtTask>();
        /// <summary>
        /// Weight of most divider lines; some branches draw their opening line at a fixed weight of
        /// 3 instead.
        /// </summary>
        public float LineWeight = 1.5f;

        public GanntChartController(Microsoft.Office.Interop.PowerPoint.Application pptApp_)
        {
            pptApp = pptApp_;
        }

        public void setActiveSelection(Microsoft.Office.Interop.PowerPoint.Selection sel)
        {
            activeSelection = sel;
        }

        /// <summary>
        /// Returns the height PowerPoint gives a two-line text box at the given font size. It
        /// measures this by adding a temporary shape, letting it auto-size to two one-character
        /// lines, reading the height, and deleting it. The value is only returned; the sumHeight
        /// field is left unchanged.
        /// </summary>
        public float FitHeaderHeight(float fontSize)
        {

            float height = 0;
            // 縦横のサイズ取得のためのshape追加
            Slide slide = this.activeSelection.SlideRange[1];
            // The rectangle starts with zero size at the slide origin; with auto-size on, setting
            // the text below grows it to fit, so Height afterward reflects the text alone.
            Shape shape = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, 0, 0, 0);
            shape.TextFrame2.TextRange.Font.Size = fontSize;
            shape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
            // Two single-character lines match the two-line layout of the headers, which put a
            // year or date above a range.
            shape.TextFrame2.TextRange.Text = "-" + Environment.NewLine + "-";
            height = shape.Height;
            // Deleted right after measuring, so a successful call leaves the slide as it was.
            shape.Delete();

            return height;


        }

        /// <summary>
        /// Reads the tasks from the sheet targetSheetName of the workbook ExcelFileFullPath: the
        /// first row holds the headers, then one task a row until the first empty row, in the
        /// columns No, group 1, group 2, task name, description, owner, start date, end date and
        /// complete %. The tasks read replace those held before; a file or sheet that can't be
        /// read leaves them as they were. sumHeight becomes the height the task rows take.
        /// </summary>
        public void ImportTasks()
        {
            // Both start null so that the finally block closes or quits only what was actually
            // created.
            Excel.Application excelApp = null;
            Excel.Workbook workbook = null;
            try
            {
                // Starts a separate Excel instance instead of attaching to an open one; Quit in
                // the finally block ends it.
                excelApp = new Excel.Application();
                workbook = excelApp.Workbooks.Open(this.ExcelFileFullPath);
                Excel.Worksheet sheet = (Excel.Worksheet)workbook.Worksheets[this.targetSheetName];
                List<GanntCahrtTask> tasks = new List<GanntCahrtTask>();
                // Reading stops at the first row whose No cell in column A is empty, so rows after
                // a gap in that column are never read, even if they hold data.
                for (int row = 2; ((Excel.Range)sheet.Cells[row, 1]).Value2 != null; row++)
                {
                    GanntCahrtTask task = new GanntCahrtTask();
                    // Convert.ToString of an empty cell's null Value2 gives an empty string, so
                    // only the No column must be filled; a number such as 1.0 becomes "1".
                    task.SequenceNo = Convert.ToString(((Excel.Range)sheet.Cells[row, 1]).Value2);
                    task.GroupingLv1 = Convert.ToString(((Excel.Range)sheet.Cells[row, 2]).Value2);
                    task.GroupingLv2 = Convert.ToString(((Excel.Range)sheet.Cells[row, 3]).Value2);
                    task.TaskName = Convert.ToString(((Excel.Range)sheet.Cells[row, 4]).Value2);
                    task.Description = Convert.ToString(((Excel.Range)sheet.Cells[row, 5]).Value2);
                    task.Owner = Convert.ToString(((Excel.Range)sheet.Cells[row, 6]).Value2);
                    // Excel gives a date cell as its serial number.
                    task.StartDate = DateTime.FromOADate(Convert.ToDouble(((Excel.Range)sheet.Cells[row, 7]).Value2));
                    task.EndDate = DateTime.FromOADate(Convert.ToDouble(((Excel.Range)sheet.Cells[row, 8]).Value2));
                    // Value2 holds a cell's underlying value, so a cell formatted as 50% gives 0.5
                    // here.
                    task.CompletePercentage = Convert.ToSingle(((Excel.Range)sheet.Cells[row, 9]).Value2);
                    // The bars take the headers' plain style.
                    task.AutoShapeType = MsoAutoShapeType.msoShapeRectangle;
                    task.FillColor = Color.FromArgb(255, 255, 255).ToArgb();
                    task.LineColor = Color.FromArgb(0, 0, 0).ToArgb();
                    task.DashStyle = MsoLineDashStyle.msoLineSolid;
                    task.LineWeight = 1;
                    tasks.Add(task);
                }
                // Assigned only after every row has been read, so a failure partway through leaves
                // the previous list in place.
                this.GanntCahrtTasks = tasks;
                // Each task takes one bar height plus one row gap. For example, a 1 cm header, a
                // 0.5 cm span and 4 tasks give 6 cm before conversion.
                this.sumHeight = UtilCalculator.CastCmToPoint((this.HeaderHeightCm + this.VerticalSpanCm) * tasks.Count);
            }
            catch (Exception ex)
            {
                // The exception is reported and not rethrown, so the caller cannot tell a failed
                // import from one that read no rows.
                UtilMessage.UnexpectedErrorMessage(ex);
            }
            finally
            {
                // Closed without saving, so the workbook on disk is never changed.
                if (workbook != null) workbook.Close(false);
                if (excelApp != null) excelApp.Quit();
            }
        }

        /// <summary>
        /// Where a date lies on the slide: in its column, at the column's left plus its share of
        /// the column's days. A date before the first column clips to the chart's left, and one
        /// after the last column to that column's right edge.
        /// </summary>
        private static float DateToX(DateTime date, float chartLeft, List<Tuple<DateTime, DateTime, Shape>> columns)
        {
            // With an empty column list the result is chartLeft. Columns must be in ascending date
            // order, because the first column that starts after the date stops the scan.
            float x = chartLeft;
            foreach (Tuple<DateTime, DateTime, Shape> column in columns)
            {
                if (date < column.Item1) break;
                // For example, a column whose two dates lie 100 days apart, with the date 25 days
                // after its start, gives a share of 0.25; with Left 50 and Width 200, x becomes
                // 100. A date past the column caps at 1, its right edge, and a later column may
                // then replace x.
                double share = Math.Min(1, (date - column.Item1).TotalDays / (column.Item2 - column.Item1).TotalDays);
                x = column.Item3.Left + (float)share * column.Item3.Width;
            }
            return x;
        }

        /// <summary>
        /// Adds the chart's shapes to the first slide of activeSelection and returns nothing. Each
        /// TermUnit branch moves currentValueX to the right edge of the header it just placed, puts
        /// the next header one ColumnsHorizontalMargin further right, and draws a closing solid
        /// line at the final right edge. Every divider starts below the header row and is sumHeight
        /// long.
        /// </summary>
        public void insertGanntChart()
        {
            //取得した情報から表を作成する

            //表の始点を指定する
            float currentValueX = 0f;
            // Stays 0 throughout, so headers sit at the top of the slide and dividers start at
            // OneColumnHeight.
            float currentValueY = 0f;
            float baseValueX = 0f;
            float baseValueY = 0f;
            String currentTaskRectText;

            // Left edge of the chart. The leading partial column starts here; without one, the
            // first full column starts here.
            baseValueX = UtilCalculator.CastCmToPoint(this.LeftCm);
            currentValueX = baseValueX;
            baseValueY = UtilCalculator.CastCmToPoint(this.TopCm);





            //表のサイズを設定する

            this.ColumnsVerticalMargin = UtilCalculator.CastCmToPoint(this.VerticalSpanCm);
            this.ColumnsHorizontalMargin = UtilCalculator.CastCmToPoint(this.HorizontalSpanCm);
            this.OneColumnWidth = UtilCalculator.CastCmToPoint(this.HeaderWidthCm);
            this.OneColumnHeight = UtilCalculator.CastCmToPoint(this.HeaderHeightCm);
            //表を出力
            Slide slide = this.activeSelection.SlideRange[1];
            Shape shape;
            Shape header;

            // TermUnit is compared with the UtilConst constants; a value that matches no case, and
            // the week case, add no shapes.
            switch (TermUnit)
            {
                case UtilConst.year:
                    // The columns drawn, each with its first and last date, for placing the task
                    // bars.
                    List<Tuple<DateTime, DateTime, Shape>> yearColumns = new List<Tuple<DateTime, DateTime, Shape>>();
                    // The leading partial column is drawn at the base X with no margin before it
                    // and a 3-point opening line at its left edge.
                    if (this.FirstRemainderCount > 0)
                    {
                        //最初に挿入する垂直ヘッダー
                        shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                        shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                        shape.Line.Weight = 3f;
                        shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                        //最初に期間の一週目を挿入する
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX, 0f, OneColumnWidth * this.FirstRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;

                        header.TextFrame2.TextRange.Text = StartDatetime.ToString("yyyy") + Environment.NewLine + StartDatetime.ToString("M/d") + " - " + this.FirstTermEnd.ToString("M/d");
                        // Stores the leading column's date range from StartDatetime to
                        // FirstTermEnd for the bar placement below.
                        yearColumns.Add(Tuple.Create(StartDatetime, this.FirstTermEnd, header));
                        currentValueX = currentValueX + header.Width;

                    }
                    else
                    {
                        // Steps back one margin so that the first full column, placed at
                        // currentValueX plus the margin, lands exactly on baseValueX. For example,
                        // base 100 and margin 10 give 90, and the column then starts at 100.
                        currentValueX = currentValueX - this.ColumnsHorizontalMargin;
                    }

                    for (int i = 1; i < Count + 1; i++)
                    {
                        // The solid line opens the chart at the base X, the first full column's
                        // left edge, when there is no partial first column.
                        if (i == 1 && this.FirstRemainderCount <= 0)
                        {
                            shape = slide.Shapes.AddLine(baseValueX, currentValueY + OneColumnHeight, baseValueX, currentValueY + OneColumnHeight + sumHeight);
                            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                            shape.Line.Weight = this.LineWeight;
                            shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                        }
                        else
                        {
                            // Dashed divider in the middle of the gap before this column: at the
                            // previous right edge plus half the margin.
                            shape = slide.Shapes.AddLine(currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight, currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight + sumHeight);
                            shape.Line.DashStyle = MsoLineDashStyle.msoLineLongDash;
                            shape.Line.Weight = this.LineWeight;
                            shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                        }
                        //ヘッダーのスタイル
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame2.TextRange.Text = this.StartDatetime.AddYears(i).ToString("yyyy") + Environment.NewLine
                            + "1/1" + " - " + 12 + "/" + "31";
                        // Full year i runs from the day after FirstTermEnd shifted by i - 1 years
                        // to FirstTermEnd shifted by i years; for i = 1 that is the day after
                        // FirstTermEnd up to one year after it.
                        yearColumns.Add(Tuple.Create(this.FirstTermEnd.AddYears(i - 1).AddDays(1), this.FirstTermEnd.AddYears(i), header));

                        // Advances to this header's right edge, read back from the shape itself.
                        currentValueX = header.Left + header.Width;
                    }
                    // The trailing column runs from the day after the last full year to
                    // EndDatetime, at the width OneColumnWidth times SecondRemainderCount.
                    if (this.SecondRemainderCount > 0)
                    {
                        shape = slide.Shapes.AddLine(currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight, currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight + sumHeight);
                        shape.Line.DashStyle = MsoLineDashStyle.msoLineLongDash;
                        shape.Line.Weight = this.LineWeight;
                        shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth * this.SecondRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddYears(Count).AddDays(1).ToString("yyyy") + Environment.NewLine + "1/1" + " - " + this.EndDatetime.ToString("M/d");
                        yearColumns.Add(Tuple.Create(this.FirstTermEnd.AddYears(Count).AddDays(1), this.EndDatetime, header));
                        currentValueX = header.Left + header.Width;

                    }

                    // Closing solid line at the right edge of the last header drawn.
                    shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Line.Weight = this.LineWeight;
                    shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                    //taskテキストの挿入
                    for (int i = 0; i < GanntCahrtTasks.Count; i++)
                    {
                        // A task is drawn when its start falls in [StartDatetime, EndDatetime), its
                        // end falls in (StartDatetime, EndDatetime], or it spans the whole range.
                        if ((StartDatetime <= GanntCahrtTasks[i].StartDate && GanntCahrtTasks[i].StartDate < EndDatetime) || (StartDatetime < GanntCahrtTasks[i].EndDate && GanntCahrtTasks[i].EndDate <= EndDatetime)
                            || (GanntCahrtTasks[i].StartDate < StartDatetime && EndDatetime < GanntCahrtTasks[i].EndDate))
                        {
                            // The bar runs between its dates as they lie on the columns drawn.
                            GanntCahrtTasks[i].LeftEdge = DateToX(GanntCahrtTasks[i].StartDate, baseValueX, yearColumns);
                            // Both edges come from the columns recorded above, so a bar partly
                            // outside the chart's dates is clipped to the chart's edges.
                            GanntCahrtTasks[i].RightEdge = DateToX(GanntCahrtTasks[i].EndDate, baseValueX, yearColumns);
                            // Zero when both dates clip to the same edge, for example when both
                            // lie in one gap between columns.
                            GanntCahrtTasks[i].Width = GanntCahrtTasks[i].RightEdge - GanntCahrtTasks[i].LeftEdge;

                            // Two lines of text: the No and task name, then the start and end
                            // dates as year/month/day.
                            currentTaskRectText = GanntCahrtTasks[i].SequenceNo + ": " + GanntCahrtTasks[i].TaskName + Environment.NewLine + GanntCahrtTasks[i].StartDate.ToString("yyyy/M/d");
                            currentTaskRectText = currentTaskRectText + " ~ " + GanntCahrtTasks[i].EndDate.ToString("yyyy/M/d");
                            // A task's row follows its list index, not how many tasks were drawn
                            // before it, so a task filtered out leaves an empty row. For example,
                            // with a 20-unit height and a 5-unit gap, index 0 sits 25 below
                            // baseValueY and index 1 sits 50 below.
                            shape = slide.Shapes.AddShape(GanntCahrtTasks[i].AutoShapeType, GanntCahrtTasks[i].LeftEdge, baseValueY + (OneColumnHeight + ColumnsVerticalMargin) * (i + 1), GanntCahrtTasks[i].Width, OneColumnHeight);
                            shape.Fill.ForeColor.RGB = GanntCahrtTasks[i].FillColor;
                            shape.Line.ForeColor.RGB = GanntCahrtTasks[i].LineColor;
                            shape.Line.Weight = GanntCahrtTasks[i].LineWeight;
                            shape.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                            // With word wrap off, the two lines keep their breaks and can run past
                            // a short bar.
                            shape.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                            shape.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                            shape.TextFrame2.TextRange.Text = currentTaskRectText;


                        }
                    }


                    break;
                case UtilConst.sixMonth:
               

                    // In this case the leading column gets no opening line, and the loop adds no
                    // dividers; only the closing line below is drawn.
                    if (this.FirstRemainderCount > 0)
                    {
                        //最初に期間の一週目を挿入する
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX, 0f, OneColumnWidth * this.FirstRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;

                        header.TextFrame2.TextRange.Text = StartDatetime.ToString("yyyy") + Environment.NewLine + StartDatetime.ToString("M/d") + " - " + this.FirstTermEnd.ToString("M/d");
                        currentValueX = currentValueX + header.Width;

                    }
                    else
                    {
                        // Same one-margin step back as in the yearly case, so the first full
                        // column starts at baseValueX.
                        currentValueX = currentValueX - this.ColumnsHorizontalMargin;
                    }
                    // Starts at FirstTermEnd so that the remainder label below still has a
                    // reference month when the loop draws no column (Count of 1 or less).
                    DateTime halfYearEnd = this.FirstTermEnd;
                    for (int i = 1; i < Count; i++)
                    {
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                        // The month of FirstTermEnd moved on by i half-years picks the label: 7 or
                        // later means the second half. For example, FirstTermEnd in month 6 and i
                        // = 1 give month 12, so the label is 7/1 - 12/31 of that year.
                        halfYearEnd = this.FirstTermEnd.AddMonths(i * 6);
                        if (halfYearEnd.Month >= 7)
                        {
                            header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddMonths(i * 6).ToString("yyyy") + Environment.NewLine
                           + "7/1" + " - " + "12" + "/" + "31";
                        }
                        else
                        {
                            header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddMonths(i * 6).ToString("yyyy") + Environment.NewLine
                            + "1/1" + " - " + "6" + "/" + "30";
                        }


                        currentValueX = header.Left + header.Width;
                    }
                    // The remainder is the half after the last column drawn: halfYearEnd holds
                    // that column's end, FirstTermEnd when no full column was drawn.
                    if (this.SecondRemainderCount > 0)
                    {
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth * this.SecondRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                        // The remainder begins after the last column drawn, so a column ending in
                        // the second half leads to a label starting at 1/1.
                        if (halfYearEnd.Month >= 7)
                        {
                            header.TextFrame2.TextRange.Text = this.EndDatetime.ToString("yyyy") + Environment.NewLine
                             + "1/1" + " - " + this.EndDatetime.ToString("M/d");
                        }
                        else
                        {
                            header.TextFrame2.TextRange.Text = this.EndDatetime.ToString("yyyy") + Environment.NewLine
                             + "7/1" + " - " + this.EndDatetime.ToString("M/d");
                        }
                        currentValueX = header.Left + header.Width;
                    }
                    //最終ラインの挿入
                    shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Line.Weight = this.LineWeight;
                    shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                    break;
                case UtilConst.quarter:
                    // As in the yearly case, the leading partial column starts at the base X with
                    // a 3-point solid line at its left edge.
                    if (this.FirstRemainderCount > 0)
                    {
                        //最初に挿入する垂直ヘッダー
                        shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                        shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                        shape.Line.Weight = 3f;
                        shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                        //最初に期間の一週目を挿入する
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX, 0f, OneColumnWidth * this.FirstRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;

                        header.TextFrame2.TextRange.Text = StartDatetime.ToString("yyyy") + Environment.NewLine + StartDatetime.ToString("M/d") + " - " + this.FirstTermEnd.ToString("M/d");
                        currentValueX = currentValueX + header.Width;

                    }
                    else
                    {
                        // One-margin step back so the first full quarter lands on baseValueX.
                        currentValueX = currentValueX - this.ColumnsHorizontalMargin;
                    }
                    // Keeps the end of the last quarter column drawn, for the remainder label; it
                    // stays FirstTermEnd when no full column is drawn.
                    DateTime quarterEnd = this.FirstTermEnd;
                    for (int i = 1; i < Count; i++)
                    {
                        // Without a leading partial column, the first full quarter opens with a
                        // solid line at baseValueX instead of a dashed divider.
                        if (i == 1 && this.FirstRemainderCount <= 0)
                        {
                            shape = slide.Shapes.AddLine(baseValueX, currentValueY + OneColumnHeight, baseValueX, currentValueY + OneColumnHeight + sumHeight);
                            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                            shape.Line.Weight = this.LineWeight;
                            shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                        }
                        else
                        {
                            shape = slide.Shapes.AddLine(currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight, currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight + sumHeight);
                            shape.Line.DashStyle = MsoLineDashStyle.msoLineLongDash;
                            shape.Line.Weight = this.LineWeight;
                            shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                        }

                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();

                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        // The shifted month picks the quarter label through the thresholds 10, 7
                        // and 4. For example, FirstTermEnd in month 3 and i = 1 give month 6, so
                        // the label is 4/1 - 6/30.
                        quarterEnd = this.FirstTermEnd.AddMonths(i * 3);
                        if (quarterEnd.Month >= 10)
                        {
                            header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddMonths(i * 3).ToString("yyyy") + Environment.NewLine
                           + "10/1" + " - " + "12" + "/" + "31";
                        }
                        else if (quarterEnd.Month >= 7)
                        {
                            header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddMonths(i * 3).ToString("yyyy") + Environment.NewLine
                           + "7/1" + " - " + "9" + "/" + "30";
                        }
                        else if (quarterEnd.Month >= 4)
                        {
                            header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddMonths(i * 3).ToString("yyyy") + Environment.NewLine
                            + "4/1" + " - " + "6" + "/" + "30";
                        }
                        else
                        {
                            header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddMonths(i * 3).ToString("yyyy") + Environment.NewLine
                            + "1/1" + " - " + "3" + "/" + "31";
                        }


                        currentValueX = header.Left + header.Width;
                    }
                    // The trailing quarter is drawn one margin after the last column, with a
                    // dashed divider in that gap.
                    if (this.SecondRemainderCount > 0)
                    {
                        shape = slide.Shapes.AddLine(currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight, currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight + sumHeight);
                        shape.Line.DashStyle = MsoLineDashStyle.msoLineLongDash;
                        shape.Line.Weight = this.LineWeight;
                        shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth * this.SecondRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                        // As in the half-year case, the remainder is the quarter after the last
                        // column drawn, whose end quarterEnd holds: a quarter's last month.
                        if (quarterEnd.Month == 9)
                        {
                            header.TextFrame2.TextRange.Text = this.EndDatetime.ToString("yyyy") + Environment.NewLine
                             + "10/1" + " - " + this.EndDatetime.ToString("M/d");
                        }
                        else if (quarterEnd.Month == 6)
                        {
                            header.TextFrame2.TextRange.Text = this.EndDatetime.ToString("yyyy") + Environment.NewLine
                            + "7/1" + " - " + this.EndDatetime.ToString("M/d");
                        }
                        else if (quarterEnd.Month == 3)
                        {
                            header.TextFrame2.TextRange.Text = this.EndDatetime.ToString("yyyy") + Environment.NewLine
                            + "4/1" + " - " + this.EndDatetime.ToString("M/d");
                        }
                        else
                        {
                            // Any other month, including 12, starts the remainder at 1/1.
                            header.TextFrame2.TextRange.Text = this.EndDatetime.ToString("yyyy") + Environment.NewLine
                             + "1/1" + " - " + this.EndDatetime.ToString("M/d");
                        }
                        currentValueX = header.Left + header.Width;
                    }

                    //最終ラインの挿入
                    shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Line.Weight = this.LineWeight;
                    shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                    break;
                case UtilConst.month:
                    // The month case opens with a line at LineWeight rather than the fixed 3
                    // points used by the yearly and quarter cases.
                    if (this.FirstRemainderCount > 0)
                    {
                        shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                        shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                        shape.Line.Weight = this.LineWeight;
                        shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                        //最初に期間の一週目を挿入する
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX, 0f, OneColumnWidth * this.FirstRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;

                        header.TextFrame2.TextRange.Text = StartDatetime.ToString("yyyy") + Environment.NewLine + StartDatetime.ToString("M/d") + " - " + this.FirstTermEnd.ToString("M/d");
                        currentValueX = currentValueX + header.Width;
                    }
                    else
                    {
                        // One-margin step back, so the first full month starts at baseValueX.
                        currentValueX = currentValueX - this.ColumnsHorizontalMargin;
                    }
                    for (int i = 1; i < Count; i++)
                    {
                        // Without a leading partial month, the first full month opens with a solid
                        // line at baseValueX.
                        if (i == 1 && this.FirstRemainderCount <= 0)
                        {
                            shape = slide.Shapes.AddLine(baseValueX, currentValueY + OneColumnHeight, baseValueX, currentValueY + OneColumnHeight + sumHeight);
                            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                            shape.Line.Weight = this.LineWeight;
                            shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                        }
                        else
                        {
                            shape = slide.Shapes.AddLine(currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight, currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight + sumHeight);
                            shape.Line.DashStyle = MsoLineDashStyle.msoLineLongDash;
                            shape.Line.Weight = this.LineWeight;
                            shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                        }

                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;

                        // Each full month is labelled from the 1st to the date returned by
                        // UtilCalculator.CalcEndOfMonth for FirstTermEnd + i months.
                        header.TextFrame2.TextRange.Text = this.FirstTermEnd.AddMonths(i).ToString("yyyy") + Environment.NewLine
                            + this.FirstTermEnd.AddMonths(i).Month + "/1" + " - " + UtilCalculator.CalcEndOfMonth(
                                this.FirstTermEnd.AddMonths(i)).ToString("M/d");

                        currentValueX = header.Left + header.Width;
                    }
                    if (this.SecondRemainderCount > 0)
                    {
                        shape = slide.Shapes.AddLine(currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight, currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight + sumHeight);
                        shape.Line.DashStyle = MsoLineDashStyle.msoLineLongDash;
                        shape.Line.Weight = this.LineWeight;
                        shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                        // The trailing partial month is drawn one margin after the last full
                        // month.
                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth * this.SecondRemainderCount, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;


                        // Labelled from the 1st of EndDatetime's month to EndDatetime itself.
                        header.TextFrame2.TextRange.Text = this.EndDatetime.ToString("yyyy") + Environment.NewLine
                            + this.EndDatetime.Month + "/1" + " - " + this.EndDatetime.ToString("M/d");
                        currentValueX = header.Left + header.Width;

                    }

                    //最終ラインの挿入
                    shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Line.Weight = this.LineWeight;
                    shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();

                    break;

                case UtilConst.week:
                    // No shapes are added for this unit.
                    break;
                case UtilConst.day:
                    // Opens at baseValueX with a 3-point line. This case makes no one-margin step
                    // back, so the first day column starts one margin to the right of this line.
                    shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Line.Weight = 3f;
                    shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                    // Draws Count + 1 day columns, for day offsets 0 through Count from
                    // StartDatetime.
                    for (int i = 0; i < Count + 1; i++)
                    {

                        // Every column after the first gets a dashed divider in the middle of the
                        // gap before it.
                        if (i > 0)
                        {
                            shape = slide.Shapes.AddLine(currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight, currentValueX + (ColumnsHorizontalMargin / 2), currentValueY + OneColumnHeight + sumHeight);
                            shape.Line.DashStyle = MsoLineDashStyle.msoLineLongDash;
                            shape.Line.Weight = this.LineWeight;
                            shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                        }

                        header = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, currentValueX + ColumnsHorizontalMargin, 0f, OneColumnWidth, OneColumnHeight);
                        header.Fill.ForeColor.RGB = Color.FromArgb(255, 255, 255).ToArgb();
                        header.Line.ForeColor.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame.TextRange.Font.Color.RGB = Color.FromArgb(0, 0, 0).ToArgb();
                        header.TextFrame2.TextRange.Font.Size = HeaderFontSize;
                        header.TextFrame2.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;

                        // The custom format keeps the line break and the parentheses as literal
                        // text, and ddd gives the abbreviated weekday name in the current culture,
                        // so each header shows month/day above the weekday.
                        header.TextFrame2.TextRange.Text = this.StartDatetime.AddDays(i).ToString("M/d" + Environment.NewLine + "(ddd)");
                        currentValueX = header.Left + header.Width;
                        
                    }
                    //最終ラインの挿入
                    shape = slide.Shapes.AddLine(currentValueX, currentValueY + OneColumnHeight, currentValueX, currentValueY + OneColumnHeight + sumHeight);
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Line.Weight = this.LineWeight;
                    shape.Line.ForeColor.RGB = Color.FromArgb(127, 127, 127).ToArgb();
                    break;
            }
        }
    }
}

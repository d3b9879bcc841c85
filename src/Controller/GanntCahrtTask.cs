/*
 * Holds one Gantt chart task's grouping, dates, progress and PowerPoint shape styling, plus its
 * horizontal position, as public fields with no logic.
 */
using System;
using Microsoft.Office.Core;
using pp = Microsoft.Office.Interop.PowerPoint;

namespace PowerUpKit_VSTO.Controller
{
    class GanntCahrtTask
    {
        public string SequenceNo;
        public string GroupingLv1;
        public string GroupingLv2;
        public string TaskName;
        public string Description;
        public string Owner;
        public DateTime StartDate;
        public DateTime EndDate;
        public float CompletePercentage;
        public MsoAutoShapeType AutoShapeType;
        public int FillColor;
        public int LineColor;
        public MsoLineDashStyle DashStyle;
        public int LineWeight;
        public pp.Shape DefaultTasksShape;

        /// <summary>
        /// Nothing here keeps Width equal to RightEdge minus LeftEdge, so each of the three must be
        /// set separately.
        /// </summary>
        public float LeftEdge;
        public float RightEdge;
        public float Width;
    }
}

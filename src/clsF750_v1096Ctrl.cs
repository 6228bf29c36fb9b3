using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;

namespace NorroBex
{
    /// <summary>
    /// Reads one log file of the pump into a chart, and stores chart configurations.
    /// </summary>
    public class clsF750_v1096Ctrl
    {
        private string m_FileName;
        private Chart m_Chart;

        public clsF750_v1096Ctrl(string strFileName, Chart chrtX)
        {
            m_FileName = strFileName;
            m_Chart = chrtX;
        }

        public bool CreateChartSetting(clsChartSetup.clsChartSettings objChartSettings)
        {
            clsChartSetup objChartSetup = new clsChartSetup();
            return objChartSetup.WriteChartSettingsToDB(objChartSettings);
        }

        /// <summary>
        /// Reads the tab-separated log: line 1 holds the divisors, line 2 the column names and each
        /// further line one reading time. Every reading is its whole number divided by its
        /// column's divisor; a line that can't be read is counted and skipped. The rows become the
        /// chart's data source and the first row's day its shown range.
        /// </summary>
        public void ImportLogFile()
        {
            string[] strLines = System.IO.File.ReadAllLines(m_FileName);
            string[] strDivisors = strLines[0].Split('\t');
            string[] strHeader = strLines[1].Split('\t');
            clsF750_v1096DataIndex objIndex = new clsF750_v1096DataIndex();
            clsF750_v1096DataDivisor objDivisor = new clsF750_v1096DataDivisor();
            List<clsF750_v1096DataDbl> colRows = new List<clsF750_v1096DataDbl>();

            //One property name finds the matching member in each class
            for (int i = 0; i < strHeader.Length; i++)
            {
                PropertyInfo pIndex = typeof(clsF750_v1096DataIndex).GetProperty(strHeader[i]);
                if (pIndex != null)
                    pIndex.SetValue(objIndex, i, null);
                PropertyInfo pDivisor = typeof(clsF750_v1096DataDivisor).GetProperty(strHeader[i]);
                if (pDivisor != null)
                    pDivisor.SetValue(objDivisor, int.Parse(strDivisors[i], CultureInfo.InvariantCulture), null);
            }

            Globals.iTotalCountRows = 0;
            Globals.iImportedRows = 0;
            Globals.iNotImportedRows = 0;
            for (int iRow = 2; iRow < strLines.Length; iRow++)
            {
                if (strLines[iRow].Trim() == "")
                    continue;
                Globals.iTotalCountRows = Globals.iTotalCountRows + 1;
                string[] strCols = strLines[iRow].Split('\t');
                try
                {
                    clsF750_v1096DataDbl objRow = new clsF750_v1096DataDbl();
                    objRow.Date = DateTime.ParseExact(strCols[objIndex.Date] + " " + strCols[objIndex.Time], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    foreach (PropertyInfo p in typeof(clsF750_v1096DataDbl).GetProperties())
                    {
                        //Column 0 is the date, so a reading at position 0 has no column of its own
                        int iCol = p.Name == "Date" ? 0 : (int)typeof(clsF750_v1096DataIndex).GetProperty(p.Name).GetValue(objIndex, null);
                        if (iCol == 0)
                            continue;
                        if (p.PropertyType == typeof(string))
                            p.SetValue(objRow, strCols[iCol], null);
                        else
                            p.SetValue(objRow, int.Parse(strCols[iCol], CultureInfo.InvariantCulture) / (double)(int)typeof(clsF750_v1096DataDivisor).GetProperty(p.Name).GetValue(objDivisor, null), null);
                    }
                    colRows.Add(objRow);
                    Globals.iImportedRows = Globals.iImportedRows + 1;
                }
                catch (Exception)
                {
                    Globals.iNotImportedRows = Globals.iNotImportedRows + 1;
                }
            }

            if (colRows.Count > 0)
            {
                Globals.dtmStartDate = colRows[0].Date.Date;
                Globals.dtmEndDate = Globals.dtmStartDate.AddDays(1);
                ShowDateRange(m_Chart);
            }
            m_Chart.DataSource = colRows;
            m_Chart.DataBind();
        }

        /// <summary>
        /// Sets the chart's X axis to Globals.dtmStartDate - dtmEndDate.
        /// </summary>
        public static void ShowDateRange(Chart chrtX)
        {
            chrtX.ChartAreas[0].AxisX.Minimum = Globals.dtmStartDate.ToOADate();
            chrtX.ChartAreas[0].AxisX.Maximum = Globals.dtmEndDate.ToOADate();
            chrtX.Invalidate();
        }
    }
}

using System;

namespace NorroBex
{
    public class clsFileIO
    {
        /// <summary>
        /// Clears every series on chrtX, then adds one FastLine series for each non-empty line of
        /// settings.ini after the first. The same chart instance is returned.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart LoadSeries(System.Windows.Forms.DataVisualization.Charting.Chart chrtX)
        {
            string strFileRow = "";
            // The path is relative, so the file is looked up in the current working directory. A
            // missing file throws here, before the chart is cleared.
            System.IO.StreamReader objReader = System.IO.File.OpenText("settings.ini");
            int intRowNumber = 0;

            //Töm alla Serierna i Charten
            chrtX.Series.Clear();

            //Read all lines
            while ((objReader.EndOfStream == false))
            {
                //Get file row
                strFileRow = objReader.ReadLine();
                //If line is not empty then add as a series
                if ((intRowNumber > 0))
                {
                    // Only a truly empty line is skipped. A line of spaces still goes on to the
                    // split below.
                    if ((strFileRow != ""))
                    {
                        //Split the text in the sETtings file into different array of strings,  
                        string[] strText = strFileRow.Split(new char[] { ',' });

                        System.Windows.Forms.DataVisualization.Charting.Series objSerieA;
                        objSerieA = new System.Windows.Forms.DataVisualization.Charting.Series();
                        objSerieA.XValueMember = "Date";
                        objSerieA.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
                        // Each line needs at least two comma-separated fields: the data column
                        // name, then the legend text. With fewer fields strText[1] throws
                        // IndexOutOfRangeException, and any fields after the second are ignored.
                        objSerieA.YValueMembers = strText[0];
                        objSerieA.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
                        objSerieA.LegendText = strText[1];
                        objSerieA.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
                        objSerieA.Color = System.Drawing.Color.Azure;
                        objSerieA.Enabled = true;
                        chrtX.Series.Add(objSerieA);
                    }
                }
                intRowNumber = intRowNumber + 1;
            }

            objReader.Close();
            //Return the chart with added series paramenters
            return chrtX;
        }
    }
}

/*
 * Reads and writes chart configuration in a SQL Server Compact database and turns data-series rows
 * into chart series. The nested classes are string-only records whose properties match table
 * columns. Each database method opens its own connection to LogF750.sdf, runs one parameterized
 * command, copies columns with ToString and closes the connection. Null arguments and properties
 * are bound as empty strings, and the write methods replace rows by deleting on Id and then
 * inserting. LoadSeries does no database work: it builds series from Globals.colDataSeries, which
 * must be filled first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace NorroBex
{
    public class clsChartSetup
    {
        #region Classes
        /// <summary>
        /// One DataSeries row, with every field kept as read. LoadSeries parses Color as a decimal
        /// ARGB integer and treats a Secondary of "1" as the secondary Y axis, so stored values
        /// must follow those forms.
        /// </summary>
        public class clsDataSeries
        {
            private string m_Id;
            private string m_ParamId;
            private string m_Color;
            private string m_LegendText;
            private string m_ChartType;
            private string m_Secondary;

            public string Id
            {
                get { return m_Id; }
                set { m_Id = value; }
            }

            public string ParamId
            {
                get { return m_ParamId; }
                set { m_ParamId = value; }
            }

            public string Color
            {
                get { return m_Color; }
                set { m_Color = value; }
            }

            public string LegendText
            {
                get { return m_LegendText; }
                set { m_LegendText = value; }
            }

            public string ChartType
            {
                get { return m_ChartType; }
                set { m_ChartType = value; }
            }

            public string Secondary
            {
                get { return m_Secondary; }
                set { m_Secondary = value; }
            }
        }


        /// <summary>
        /// One ChartSettings row. Interval and IntervalType are kept as raw column text and are not
        /// converted anywhere in this class.
        /// </summary>
        public class clsChartSettings
        {
            private string m_Id;
            private string m_BackColor;
            private string m_Interval;
            private string m_IntervalType;

            public string Id
            {
                get { return m_Id; }
                set { m_Id = value; }
            }

            public string BackColor
            {
                get { return m_BackColor; }
                set { m_BackColor = value; }
            }

            public string Interval
            {
                get { return m_Interval; }
                set { m_Interval = value; }
            }

            public string IntervalType
            {
                get { return m_IntervalType; }
                set { m_IntervalType = value; }
            }
        }


        /// <summary>
        /// One LogParameters row. Divisor and Type stay unparsed strings, and a NULL column reads
        /// back as an empty string because DBNull's ToString returns empty.
        /// </summary>
        public class clsLogParameters
        {
            private string m_ParamId;
            private string m_Name;
            private string m_Description;
            private string m_Divisor;
            private string m_Type;

            public string ParamId
            {
                get { return m_ParamId; }
                set { m_ParamId = value; }
            }

            public string Name
            {
                get { return m_Name; }
                set { m_Name = value; }
            }

            public string Description
            {
                get { return m_Description; }
                set { m_Description = value; }
            }

            public string Divisor
            {
                get { return m_Divisor; }
                set { m_Divisor = value; }
            }

            public string Type
            {
                get { return m_Type; }
                set { m_Type = value; }
            }
        }
        #region Constructors

        #endregion

        #endregion

        #region SubAndFunc
        /// <summary>
        /// Returns every DataSeries row whose Id equals strSeriesId, one new object per row in
        /// reader order. No match gives an empty list, and a null id is sent as an empty string, so
        /// it matches only rows whose Id is empty.
        /// </summary>
        public List <clsDataSeries> ReadDataSeriesFromDB(string strSeriesId)
        {
            // This literal is repeated in every method here and does not use the Settings
            // connection strings.
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False";
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            List<clsDataSeries> colDataSeries = new List<clsDataSeries>();
            SqlCeDataReader reader = null;
            SqlCeCommand cmdGetData = new SqlCeCommand("SELECT * FROM DataSeries  WHERE [Id] = @Id", conn);
            cmdGetData.Parameters.AddWithValue("@Id", strSeriesId ?? string.Empty);
            reader = cmdGetData.ExecuteReader();
            while (reader.Read())
            {
                clsDataSeries objDataSeries = new clsDataSeries();
                objDataSeries.Id = reader["Id"].ToString();
                objDataSeries.ParamId = reader["ParamId"].ToString();
                objDataSeries.Color = reader["Color"].ToString();
                objDataSeries.LegendText = reader["LegendText"].ToString(); 
                objDataSeries.ChartType = reader["ChartType"].ToString();
                objDataSeries.Secondary = reader["Secondary"].ToString();

                colDataSeries.Add(objDataSeries);
            }
            conn.Close();
            return colDataSeries;
        }

        /// <summary>
        /// Fills a single object from the rows matching both keys. The loop writes into the same
        /// instance, so with two matching rows the second row's values win; with none, the returned
        /// object is not null but has every property null.
        /// </summary>
        public clsDataSeries ReadOneDataSeriesFromDB(string strSeriesId, string strParamId)
        {
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False";
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            clsDataSeries objDataSeries = new clsDataSeries();
            SqlCeDataReader reader = null;
            SqlCeCommand cmdGetData = new SqlCeCommand("SELECT * FROM DataSeries  WHERE [Id] = @Id AND ParamId = @ParamId", conn);
            cmdGetData.Parameters.AddWithValue("@Id", strSeriesId ?? string.Empty);
            cmdGetData.Parameters.AddWithValue("@ParamId", strParamId ?? string.Empty);
            reader = cmdGetData.ExecuteReader();
            while (reader.Read())
            {
                objDataSeries.Id = reader["Id"].ToString();
                objDataSeries.ParamId = reader["ParamId"].ToString();
                objDataSeries.Color = reader["Color"].ToString();
                objDataSeries.LegendText = reader["LegendText"].ToString();
                objDataSeries.ChartType = reader["ChartType"].ToString();
                objDataSeries.Secondary = reader["Secondary"].ToString();
            }
            conn.Close();
            return objDataSeries;
        }

        /// <summary>
        /// Replaces the rows stored under sSeriesId with colDataSeries inside one transaction. An
        /// empty list deletes that series, still commits and returns true.
        /// </summary>
        public bool WriteDataSeriesToDB(List<clsDataSeries> colDataSeries, string sSeriesId)
        {
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False";
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            SqlCeTransaction tran = conn.BeginTransaction();
            // The delete runs outside the try, so a failure here propagates as an exception
            // instead of returning false.
            SqlCeCommand cmdDelData = new SqlCeCommand("DELETE FROM DataSeries  WHERE [Id] = @Id", conn, tran);
            cmdDelData.Parameters.AddWithValue("@Id", sSeriesId ?? string.Empty);
            cmdDelData.ExecuteNonQuery();
            foreach (clsDataSeries objDataSeries in colDataSeries)
            {
                // A failed insert rolls the delete and the earlier inserts back, and false is returned.
                try
                {
                    // Each insert uses the item's own Id, not sSeriesId, while only rows under
                    // sSeriesId were cleared above.
                    SqlCeCommand cmdGetData = new SqlCeCommand("INSERT INTO DataSeries ([Id], ParamId, Color, LegendText, ChartType,Secondary) " +
                            "VALUES(@Id, @ParamId, @Color, @LegendText, @ChartType, @Secondary)", conn, tran);
                    // Null properties are stored as empty strings, so reading them back gives ""
                    // rather than null.
                    cmdGetData.Parameters.AddWithValue("@Id", objDataSeries.Id ?? string.Empty);
                    cmdGetData.Parameters.AddWithValue("@ParamId", objDataSeries.ParamId ?? string.Empty);
                    cmdGetData.Parameters.AddWithValue("@Color", objDataSeries.Color ?? string.Empty);
                    cmdGetData.Parameters.AddWithValue("@LegendText", objDataSeries.LegendText ?? string.Empty);
                    cmdGetData.Parameters.AddWithValue("@ChartType", objDataSeries.ChartType ?? string.Empty);
                    cmdGetData.Parameters.AddWithValue("@Secondary", objDataSeries.Secondary ?? string.Empty);
                    cmdGetData.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    tran.Rollback();
                    conn.Close();
                    return false;
                }
            }
            // The commit is reached only after every insert has succeeded.
            tran.Commit();
            conn.Close();   
            return true;
        }

        /// <summary>
        /// Returns all LogParameters rows with no filter or ORDER BY, so the list order is whatever
        /// the reader yields.
        /// </summary>
        public List<clsLogParameters> ReadLogParametersFromDB()
        {
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False"; 
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            List <clsLogParameters> colLogParameter = new List<clsLogParameters>();
            SqlCeDataReader reader = null;
            SqlCeCommand cmdGetData = new SqlCeCommand("SELECT * FROM LogParameters", conn);
            reader = cmdGetData.ExecuteReader();
            while (reader.Read())
            {
                clsLogParameters objLogParam = new clsLogParameters();
                objLogParam.ParamId = reader["ParamId"].ToString();
                objLogParam.Name = reader["Name"].ToString();
                objLogParam.Description = reader["Description"].ToString();
                objLogParam.Divisor = reader["Divisor"].ToString();
                objLogParam.Type = reader["Type"].ToString();
               
                colLogParameter.Add(objLogParam);
            }
            conn.Close();
            return colLogParameter;
        }

        /// <summary>
        /// Uses the same last-row-wins pattern as ReadOneDataSeriesFromDB. A missing ParamId gives
        /// an object whose fields are all null, so callers must check a field rather than the
        /// reference.
        /// </summary>
        public clsLogParameters ReadOneLogParamFromDB(string strParamId)
        {
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False";
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            clsLogParameters objLogParam = new clsLogParameters();
            SqlCeDataReader reader = null;
            SqlCeCommand cmdGetData = new SqlCeCommand("SELECT * FROM LogParameters  WHERE ParamId = @ParamId", conn);
            cmdGetData.Parameters.AddWithValue("@ParamId", strParamId ?? string.Empty);
            reader = cmdGetData.ExecuteReader();
            while (reader.Read())
            {   
                objLogParam.ParamId = reader["ParamId"].ToString();
                objLogParam.Name = reader["Name"].ToString();
                objLogParam.Description = reader["Description"].ToString();
                objLogParam.Divisor = reader["Divisor"].ToString();
                objLogParam.Type = reader["Type"].ToString();
            }
            conn.Close();
            return objLogParam;
        }


        /// <summary>
        /// Returns every ChartSettings row. Globals.colChartSettings and objChartSettings are not
        /// touched here, so a caller assigns them.
        /// </summary>
        public List <clsChartSettings> ReadChartSettingsFromDB()
        {
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False";
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            List <clsChartSettings> colChartSettings = new List<clsChartSettings>();
            SqlCeDataReader reader = null;
            SqlCeCommand cmdGetData = new SqlCeCommand("SELECT * FROM ChartSettings" , conn);
            reader = cmdGetData.ExecuteReader();
            while (reader.Read())
            {
                clsChartSettings objChartSettings = new clsChartSettings();
                objChartSettings.Id = reader["Id"].ToString();
                objChartSettings.BackColor = reader["BackColor"].ToString();
                objChartSettings.Interval = reader["Interval"].ToString();
                objChartSettings.IntervalType = reader["IntervalType"].ToString();

                colChartSettings.Add(objChartSettings);
            }
            conn.Close();
            return colChartSettings;
        }

        /// <summary>
        /// Delete-then-insert acts as an upsert keyed on Id; since the insert rethrows, an insert
        /// failure leaves the old row deleted.
        /// </summary>
        public bool WriteChartSettingsToDB(clsChartSettings objChartSettings)
        {
            // No transaction is used, so the delete takes effect on its own, and the connection is
            // closed before the insert's exception is rethrown.
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False";
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            SqlCeCommand cmdDelData = new SqlCeCommand("DELETE FROM ChartSettings WHERE [Id] = @Id", conn);
            cmdDelData.Parameters.AddWithValue("@Id", objChartSettings.Id ?? string.Empty);
            cmdDelData.ExecuteNonQuery();
            try
            {
                // The column list order differs from the class's property order, but values are
                // bound by parameter name, so the order has no effect.
                SqlCeCommand cmdInsData = new SqlCeCommand("INSERT INTO ChartSettings ([Id], BackColor, IntervalType, Interval) " +
                        "VALUES(@Id, @BackColor, @IntervalType, @Interval)", conn);
                cmdInsData.Parameters.AddWithValue("@Id", objChartSettings.Id ?? string.Empty);
                cmdInsData.Parameters.AddWithValue("@BackColor", objChartSettings.BackColor ?? string.Empty);
                cmdInsData.Parameters.AddWithValue("@IntervalType", objChartSettings.IntervalType ?? string.Empty);
                cmdInsData.Parameters.AddWithValue("@Interval", objChartSettings.Interval ?? string.Empty);
                cmdInsData.ExecuteNonQuery();
            }
            catch (Exception)
            {
                conn.Close();
                throw;
            }

            conn.Close();
            return true;
        }

        /// <summary>
        /// Returns a list of the rows matching both keys.
        /// </summary>
        public List<clsDataSeries> ReadOneDataSerieFromDB(string sId, string sParamId)
        {
            string strConnectionString = @"Data Source=LogF750.sdf;Persist Security Info=False";
            SqlCeConnection conn = new SqlCeConnection(strConnectionString);
            conn.Open();
            List<clsDataSeries> colDataSeries = new List<clsDataSeries>();
            SqlCeDataReader reader = null;
            SqlCeCommand cmdGetData = new SqlCeCommand("SELECT * FROM DataSeries Where Id=@Id and ParamId=@ParamId", conn);
            cmdGetData.Parameters.AddWithValue("@Id", sId ?? string.Empty);
            cmdGetData.Parameters.AddWithValue("@ParamId", sParamId ?? string.Empty);
            reader = cmdGetData.ExecuteReader();
            while (reader.Read())
            {
                // Unlike ReadOneDataSeriesFromDB, each row gets its own object, so duplicate (Id,
                // ParamId) rows all come back and no match gives an empty list.
                clsDataSeries objDataSeries = new clsDataSeries();
                objDataSeries.Id = reader["Id"].ToString();
                objDataSeries.ParamId = reader["ParamId"].ToString();
                objDataSeries.LegendText = reader["LegendText"].ToString();
                objDataSeries.ChartType = reader["ChartType"].ToString();
                objDataSeries.Color = reader["Color"].ToString();
                objDataSeries.Secondary = reader["Secondary"].ToString();

                colDataSeries.Add(objDataSeries);
            }
            conn.Close();
            return colDataSeries;
        }

        /// <summary>
        /// Rebuilds the series of chrtX from Globals.colDataSeries and returns the same chart
        /// instance. Existing series are cleared first, so calling it twice does not duplicate
        /// them. No DataSource is set here, so binding the data is left to the caller.
        /// </summary>
        public Chart LoadSeries(Chart chrtX)
        {
            List<clsDataSeries> colDataSeries = Globals.colDataSeries;
            chrtX.Series.Clear();
            foreach(clsDataSeries objDataSeries in colDataSeries )
            {
                Series s = new Series();
                // Only the exact string "1" moves a series to the secondary Y axis. Any other
                // value, including empty, keeps the default primary axes.
                if (objDataSeries.Secondary == "1")
                {
                    s.XAxisType = AxisType.Primary;
                    s.YAxisType = AxisType.Secondary;
                }
                // X and Y are bound by column name. The bound data must have a Date column and one
                // column named after each series' ParamId; for example, a ParamId of "P1" needs a
                // P1 column.
                s.XValueMember = "Date";
                s.XValueType = ChartValueType.DateTime; 
                s.YValueMembers = objDataSeries.ParamId;
                s.YValueType = ChartValueType.Double;
                s.LegendText = objDataSeries.LegendText;
                // Every series is drawn as FastLine; the stored ChartType is not read here.
                s.ChartType = SeriesChartType.FastLine;
                // Color holds a signed ARGB integer: "-65536" parses to 0xFFFF0000, which is
                // opaque red. Empty or non-numeric text makes int.Parse throw FormatException,
                // which leaves the series added so far on the chart.
                s.Color = Color.FromArgb(int.Parse(objDataSeries.Color));
                s.Enabled = true;
                chrtX.Series.Add(s);
            }
            return chrtX;
        }
        #endregion
        #region Constructors
        #endregion
    }
}

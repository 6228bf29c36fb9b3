/*
 * Holds process-wide state in static members: chart configuration lists, a current chart settings
 * object, a date range and three row counters. Every member is a plain read/write slot with no
 * locking or validation, so whichever caller assigns last wins. clsChartSetup.LoadSeries reads
 * colDataSeries from here, so that list must be assigned before a chart is loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
 
namespace NorroBex
{
    public static class Globals
    {
        #region PublicVars

        /// <summary>
        /// The three counters start at 0 and are set independently. Nothing here keeps imported
        /// plus not-imported equal to the total, so keeping them consistent is up to callers.
        /// </summary>
        private static int _iNotImportedRows;
        private static int _iImportedRows;
        private static int _iTotalCountRows;
        /// <summary>
        /// These hold DateTime values bounding the chosen date range; they start as
        /// DateTime.MinValue until set.
        /// </summary>
        public static DateTime dtmStartDate;
        public static DateTime dtmEndDate;
        #endregion

        #region PrivateVars
        /// <summary>
        /// The lists and the settings object stay null until a caller assigns them. Reading through
        /// the properties before that gives null, not an empty list or a default object.
        /// </summary>
        private static List<clsChartSetup.clsChartSettings> _colChartSettings;
        private static List<clsChartSetup.clsLogParameters> _colLogParameters;
        private static List<clsChartSetup.clsDataSeries>  _colDataSeries;
        private static clsChartSetup.clsChartSettings     _objChartSettings;
        #endregion

        #region Collections
        public static List<clsChartSetup.clsChartSettings> colChartSettings
        {
            get { return _colChartSettings; }
            set { _colChartSettings = value; }
        }

        public static List<clsChartSetup.clsLogParameters> colLogParameters
        {
            get { return _colLogParameters; }
            set { _colLogParameters = value; }
        }

        public static List<clsChartSetup.clsDataSeries> colDataSeries
        {
            get { return _colDataSeries; }
            set { _colDataSeries = value; }
        }
        #endregion

        #region Objects
        public static clsChartSetup.clsChartSettings objChartSettings
        {
            get { return _objChartSettings; }
            set { _objChartSettings = value; }
        }
        #endregion

        #region rows
        public static int iTotalCountRows
        {
            get { return _iTotalCountRows; }
            set { _iTotalCountRows = value; }
        }

        public static int iImportedRows
        {
            get { return _iImportedRows; }
            set { _iImportedRows = value; }
        }

        public static int iNotImportedRows
        {
            get { return _iNotImportedRows; }
            set { _iNotImportedRows = value; }
        }
        #endregion
    }
}

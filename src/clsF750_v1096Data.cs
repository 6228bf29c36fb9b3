/*
 * Plain data holders for one model's logged values, with no logic or validation. clsF750_v1096Data
 * keeps a row as integers, and clsF750_v1096DataDbl keeps the same named columns as doubles with
 * AlarmNbr as text. clsF750_v1096DataDivisor keeps one integer per column, with Version as an
 * integer and no Date, and clsF750_v1096Stats keeps summary figures. The classes share no state
 * and call nothing, and every property reads and writes its own backing field directly, so an
 * unset member keeps its type default.
 */
using System;

namespace NorroBex
{
    /// <summary>
    /// Integer form of a logged row, with each value stored as assigned and no range checks, so
    /// negative or out-of-range readings pass through unchanged.
    /// </summary>
    public class clsF750_v1096Data
    {
        /// <summary>
        /// Left unset, this holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private System.DateTime dtmDate;
        /// <summary>
        /// Kept as a string here, while clsF750_v1096DataDivisor has an int Version; a new instance
        /// holds null until assigned.
        /// </summary>
        private string strVersion;
        private int intGM;
        private int intBT1;
        private int intBT63;
        private int intBT6;
        private int intBT7;
        private int intBT12;
        private int intBT14;
        private int intBT16;
        private int intBT17;
        private int intBT20;
        private int intBT50;
        private int intBT2;
        private int intBT3;
        private int intBT21;
        /// <summary>
        /// Held as a plain stored int; nothing in this class derives it from the other columns.
        /// </summary>
        private int intcalcSupply;
        private int intcompFreqAct;
        /// <summary>
        /// A bare int with no unit attached, so its unit is whatever the code that sets it used.
        /// </summary>
        private int inttimeAfterChange;
        private int intBF1;
        private int intAirflowRef;
        private int intotIntAdd;
        /// <summary>
        /// An int here but a string in clsF750_v1096DataDbl, so copying it across needs an explicit
        /// conversion such as ToString().
        /// </summary>
        private int intAlarmNbr;
        private int intBS1;
        /// <summary>
        /// Only a stored value; it is not computed from BT1 here, so the two can disagree if set
        /// separately.
        /// </summary>
        private int intBT1avg;
        private int int_RELAYS_PCA_BASE;

        /// <summary>
        /// No conversion or time-zone handling; the DateTime comes back exactly as it was set.
        /// </summary>
        public System.DateTime Date
        {
            get { return dtmDate; }
            set { dtmDate = value; }
        }

        public string Version
        {
            get { return strVersion; }
            set { strVersion = value; }
        }

        /// <summary>
        /// This and the following int properties are pass-throughs with no side effects, so the
        /// order in which they are assigned does not matter.
        /// </summary>
        public int GM
        {
            get { return intGM; }
            set { intGM = value; }
        }

        public int BT1
        {
            get { return intBT1; }
            set { intBT1 = value; }
        }

        public int BT63
        {
            get { return intBT63; }
            set { intBT63 = value; }
        }

        public int BT6
        {
            get { return intBT6; }
            set { intBT6 = value; }
        }

        public int BT7
        {
            get { return intBT7; }
            set { intBT7 = value; }
        }

        public int BT12
        {
            get { return intBT12; }
            set { intBT12 = value; }
        }

        public int BT14
        {
            get { return intBT14; }
            set { intBT14 = value; }
        }

        public int BT16
        {
            get { return intBT16; }
            set { intBT16 = value; }
        }

        public int BT17
        {
            get { return intBT17; }
            set { intBT17 = value; }
        }

        public int BT20
        {
            get { return intBT20; }
            set { intBT20 = value; }
        }

        public int BT50
        {
            get { return intBT50; }
            set { intBT50 = value; }
        }

        public int BT2
        {
            get { return intBT2; }
            set { intBT2 = value; }
        }

        public int BT3
        {
            get { return intBT3; }
            set { intBT3 = value; }
        }

        public int BT21
        {
            get { return intBT21; }
            set { intBT21 = value; }
        }

        public int calcSupply
        {
            get { return intcalcSupply; }
            set { intcalcSupply = value; }
        }

        public int compFreqAct
        {
            get { return intcompFreqAct; }
            set { intcompFreqAct = value; }
        }

        public int timeAfterChange
        {
            get { return inttimeAfterChange; }
            set { inttimeAfterChange = value; }
        }

        public int BF1
        {
            get { return intBF1; }
            set { intBF1 = value; }
        }

        public int AirflowRef
        {
            get { return intAirflowRef; }
            set { intAirflowRef = value; }
        }

        public int otIntAdd
        {
            get { return intotIntAdd; }
            set { intotIntAdd = value; }
        }

        public int AlarmNbr
        {
            get { return intAlarmNbr; }
            set { intAlarmNbr = value; }
        }

        public int BS1
        {
            get { return intBS1; }
            set { intBS1 = value; }
        }

        public int BT1avg
        {
            get { return intBT1avg; }
            set { intBT1avg = value; }
        }

        public int RELAYS_PCA_BASE
        {
            get { return int_RELAYS_PCA_BASE; }
            set { int_RELAYS_PCA_BASE = value; }
        }
    }


    /// <summary>
    /// Double form of the same row: the numeric columns share names with clsF750_v1096Data, and
    /// each int converts to double implicitly and exactly, e.g. a BT1 of 215 becomes 215.0 with no
    /// rounding, while fractional values can also be held here.
    /// </summary>
    public class clsF750_v1096DataDbl
    {
        private System.DateTime dtmDate;
        private string strVersion;
        private double dblGM;
        private double dblBT1;
        private double dblBT63;
        private double dblBT6;
        private double dblBT7;
        private double dblBT12;
        private double dblBT14;
        private double dblBT16;
        private double dblBT17;
        private double dblBT20;
        private double dblBT50;
        private double dblBT2;
        private double dblBT3;
        private double dblBT21;
        private double dblcalcSupply;
        private double dblcompFreqAct;
        private double dbltimeAfterChange;
        private double dblBF1;
        /// <summary>
        /// BS1 sits after BF1 here but after AlarmNbr in clsF750_v1096Data, so code that pairs
        /// members by declaration order rather than by name would mismatch BS1.
        /// </summary>
        private double dblBS1;
        private double dblAirflowRef;
        private double dblotIntAdd;
        /// <summary>
        /// Alarm number held as text, unlike the int in clsF750_v1096Data; it defaults to null
        /// rather than 0, so readers have to handle a missing value.
        /// </summary>
        private string strAlarmNbr;
        private double dblBT1avg;
        private double dbl_RELAYS_PCA_BASE;

        public System.DateTime Date
        {
            get { return dtmDate; }
            set { dtmDate = value; }
        }

        public string Version
        {
            get { return strVersion; }
            set { strVersion = value; }
        }

        /// <summary>
        /// The numeric properties default to 0.0 and accept any double, including NaN and
        /// infinities, without checks.
        /// </summary>
        public double GM
        {
            get { return dblGM; }
            set { dblGM = value; }
        }

        public double BT1
        {
            get { return dblBT1; }
            set { dblBT1 = value; }
        }

        public double BT63
        {
            get { return dblBT63; }
            set { dblBT63 = value; }
        }

        public double BT6
        {
            get { return dblBT6; }
            set { dblBT6 = value; }
        }

        public double BT7
        {
            get { return dblBT7; }
            set { dblBT7 = value; }
        }

        public double BT12
        {
            get { return dblBT12; }
            set { dblBT12 = value; }
        }

        public double BT14
        {
            get { return dblBT14; }
            set { dblBT14 = value; }
        }

        public double BT16
        {
            get { return dblBT16; }
            set { dblBT16 = value; }
        }

        public double BT17
        {
            get { return dblBT17; }
            set { dblBT17 = value; }
        }

        public double BT20
        {
            get { return dblBT20; }
            set { dblBT20 = value; }
        }

        public double BT50
        {
            get { return dblBT50; }
            set { dblBT50 = value; }
        }

        public double BT2
        {
            get { return dblBT2; }
            set { dblBT2 = value; }
        }

        public double BT3
        {
            get { return dblBT3; }
            set { dblBT3 = value; }
        }

        public double BT21
        {
            get { return dblBT21; }
            set { dblBT21 = value; }
        }

        public double calcSupply
        {
            get { return dblcalcSupply; }
            set { dblcalcSupply = value; }
        }

        public double compFreqAct
        {
            get { return dblcompFreqAct; }
            set { dblcompFreqAct = value; }
        }

        public double timeAfterChange
        {
            get { return dbltimeAfterChange; }
            set { dbltimeAfterChange = value; }
        }

        public double BF1
        {
            get { return dblBF1; }
            set { dblBF1 = value; }
        }
        public double BS1
        {
            get { return dblBS1; }
            set { dblBS1 = value; }
        }

        public double AirflowRef
        {
            get { return dblAirflowRef; }
            set { dblAirflowRef = value; }
        }

        public double otIntAdd
        {
            get { return dblotIntAdd; }
            set { dblotIntAdd = value; }
        }

        public string AlarmNbr
        {
            get { return strAlarmNbr; }
            set { strAlarmNbr = value; }
        }

        public double BT1avg
        {
            get { return dblBT1avg; }
            set { dblBT1avg = value; }
        }

        public double RELAYS_PCA_BASE
        {
            get { return dbl_RELAYS_PCA_BASE; }
            set { dbl_RELAYS_PCA_BASE = value; }
        }
    }

    /// <summary>
    /// Summary figures over a set of rows; counts are stored as doubles like the temperatures, so a
    /// start count of 12 is held as 12.0 and fractional values are also accepted.
    /// </summary>
    public class clsF750_v1096Stats
    {
        private double dblNoOfCompStarts;
        private double dblMaxOutTemp;
        private double dblMaxHWTemp;
        private double dblMinHWTemp;
        private double dblMinOutTemp;
        private double dblMaxOutVentTemp;
        private double dblMinOutVentTemp;
        /// <summary>
        /// Has its own backing field, separate from dblNoOfDefrosts; writing NoOfDefrost leaves
        /// NoOfDefrosts unchanged, so a reader gets whichever of the two was actually set.
        /// </summary>
        private double dblNoOfDefrost;
        private double dblMaxCompFreq;
        private double dblNoOfDefrosts;
        /// <summary>
        /// A plain double with no unit attached, so the code that fills it and the code that reads
        /// it must agree on the unit.
        /// </summary>
        private double dblAvgDefrostTime;
        /// <summary>
        /// The three time totals are independent fields; nothing here ties them to a total or to
        /// each other.
        /// </summary>
        private double dblTimeHotWaterProduction;
        private double dblTimeHeatingProduction;
        private double dblTimeNonProduction;

        /// <summary>
        /// Like every property in this class, a fresh instance reports 0.0 here, which cannot be
        /// told apart from a real zero.
        /// </summary>
        public double NoOfCompStarts
        {
            get { return dblNoOfCompStarts; }
            set { dblNoOfCompStarts = value; }
        }

        public double MaxOutTemp
        {
            get { return dblMaxOutTemp; }
            set { dblMaxOutTemp = value; }
        }

        public double MaxHWTemp
        {
            get { return dblMaxHWTemp; }
            set { dblMaxHWTemp = value; }
        }

        public double MinHWTemp
        {
            get { return dblMinHWTemp; }
            set { dblMinHWTemp = value; }
        }

        public double MinOutTemp
        {
            get { return dblMinOutTemp; }
            set { dblMinOutTemp = value; }
        }

        public double MaxOutVentTemp
        {
            get { return dblMaxOutVentTemp; }
            set { dblMaxOutVentTemp = value; }
        }
        public double MinOutVentTemp
        {
            get { return dblMinOutVentTemp; }
            set { dblMinOutVentTemp = value; }
        }

        public double NoOfDefrost
        {
            get { return dblNoOfDefrost; }
            set { dblNoOfDefrost = value; }
        }

        public double MaxCompFreq
        {
            get { return dblMaxCompFreq; }
            set { dblMaxCompFreq = value; }
        }

        public double NoOfDefrosts
        {
            get { return dblNoOfDefrosts; }
            set { dblNoOfDefrosts = value; }
        }

        public double AvgDefrostTime
        {
            get { return dblAvgDefrostTime; }
            set { dblAvgDefrostTime = value; }
        }

        public double TimeHotWaterProduction
        {
            get { return dblTimeHotWaterProduction; }
            set { dblTimeHotWaterProduction = value; }
        }

        public double TimeHeatingProduction
        {
            get { return dblTimeHeatingProduction; }
            set { dblTimeHeatingProduction = value; }
        }

        public double TimeNonProduction
        {
            get { return dblTimeNonProduction; }
            set { dblTimeNonProduction = value; }
        }
    }

    /// <summary>
    /// One int per column under the same names as the row classes, with Version as an int and no
    /// Date member; a new instance holds 0 in every member until each is set.
    /// </summary>
    public class clsF750_v1096DataDivisor
    {
        /// <summary>
        /// An int here while both row classes hold Version as a string, so a value cannot be
        /// assigned across without parsing or formatting.
        /// </summary>
        private int intVersion;
        private int intGM;
        private int intBT1;
        private int intBT63;
        private int intBT6;
        private int intBT7;
        private int intBT12;
        private int intBT14;
        private int intBT16;
        private int intBT17;
        private int intBT20;
        private int intBT50;
        private int intBT2;
        private int intBT3;
        private int intBT21;
        private int intcalcSupply;
        private int intcompFreqAct;
        private int inttimeAfterChange;
        private int intBF1;
        private int intBS1;
        private int intAirflowRef;
        private int intotIntAdd;
        /// <summary>
        /// An int as in clsF750_v1096Data, while clsF750_v1096DataDbl holds AlarmNbr as a string.
        /// </summary>
        private int intAlarmNbr;
        private int intBT1avg;
        private int int_RELAYS_PCA_BASE;

        /// <summary>
        /// Plain get and set like the rest of the class; no member rejects zero or negative values,
        /// so whatever is assigned is kept as is.
        /// </summary>
        public int Version
        {
            get { return intVersion; }
            set { intVersion = value; }
        }

        public int GM
        {
            get { return intGM; }
            set { intGM = value; }
        }

        public int BT1
        {
            get { return intBT1; }
            set { intBT1 = value; }
        }

        public int BT63
        {
            get { return intBT63; }
            set { intBT63 = value; }
        }

        public int BT6
        {
            get { return intBT6; }
            set { intBT6 = value; }
        }

        public int BT7
        {
            get { return intBT7; }
            set { intBT7 = value; }
        }

        public int BT12
        {
            get { return intBT12; }
            set { intBT12 = value; }
        }

        public int BT14
        {
            get { return intBT14; }
            set { intBT14 = value; }
        }

        public int BT16
        {
            get { return intBT16; }
            set { intBT16 = value; }
        }

        public int BT17
        {
            get { return intBT17; }
            set { intBT17 = value; }
        }

        public int BT20
        {
            get { return intBT20; }
            set { intBT20 = value; }
        }

        public int BT50
        {
            get { return intBT50; }
            set { intBT50 = value; }
        }

        public int BT2
        {
            get { return intBT2; }
            set { intBT2 = value; }
        }

        public int BT3
        {
            get { return intBT3; }
            set { intBT3 = value; }
        }

        public int BT21
        {
            get { return intBT21; }
            set { intBT21 = value; }
        }

        public int calcSupply
        {
            get { return intcalcSupply; }
            set { intcalcSupply = value; }
        }

        public int compFreqAct
        {
            get { return intcompFreqAct; }
            set { intcompFreqAct = value; }
        }

        public int timeAfterChange
        {
            get { return inttimeAfterChange; }
            set { inttimeAfterChange = value; }
        }

        public int BF1
        {
            get { return intBF1; }
            set { intBF1 = value; }
        }

        public int BS1
        {
            get { return intBS1; }
            set { intBS1 = value; }
        }

        public int AirflowRef
        {
            get { return intAirflowRef; }
            set { intAirflowRef = value; }
        }

        public int otIntAdd
        {
            get { return intotIntAdd; }
            set { intotIntAdd = value; }
        }

        public int AlarmNbr
        {
            get { return intAlarmNbr; }
            set { intAlarmNbr = value; }
        }

        public int BT1avg
        {
            get { return intBT1avg; }
            set { intBT1avg = value; }
        }

        /// <summary>
        /// Nothing in these classes keeps the four member sets aligned, so a column added to one
        /// class is not added to the others.
        /// </summary>
        public int RELAYS_PCA_BASE
        {
            get { return int_RELAYS_PCA_BASE; }
            set { int_RELAYS_PCA_BASE = value; }
        }
    }

}

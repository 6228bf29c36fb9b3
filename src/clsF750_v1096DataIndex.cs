/*
 * Holds log values in two mutable data classes: a clsF750_v1096DataIndex instance carries a set of
 * integer readings, and a clsF750_stats instance carries a maximum, a minimum and an average. Both
 * are plain property bags with no constructors, validation or logic. Neither class refers to the
 * other, so the calling code decides how records are filled and how statistics are derived. Every
 * value is an int, and any field left unassigned keeps the default 0.
 */
using System;
using System.Windows.Forms;

// típusok a logfájl tartalmának a tárolására

namespace NorroBex
{
    /// <summary>
    /// Each property reads and writes only its own private backing field with no checks, so any
    /// int, including zero or a negative, is accepted, and no property's value depends on
    /// another's. The class overrides no equality members, so two instances holding identical
    /// values still compare unequal by reference.
    /// </summary>
    public class clsF750_v1096DataIndex
    {

        /// <summary>
        /// Date and Time are kept as two separate integers. This class does no combining, parsing
        /// or range checking on them, so their encoding is whatever the code that fills them uses.
        /// </summary>
        private int _date;
        private int _time;
        /// <summary>
        /// Version is an instance field, so each record carries its own copy rather than sharing
        /// one value across records.
        /// </summary>
        private int _version;
        private int _gm;
        private int _bt1;
        private int _bt63;
        private int _bt6;
        private int _bt7;
        private int _bt12;
        private int _bt14;
        private int _bt16;
        private int _bt17;
        private int _bt20;
        private int _bt2;
        private int _bt21;
        /// <summary>
        /// Like every other field here, this starts at 0 when an instance is constructed, so a
        /// reading that was never assigned cannot be told apart from a real zero reading.
        /// </summary>
        private int _calcSupply;
        private int _compFreqAct;
        private int _timeAfterChange;
        private int _bf1;
        private int _airflowRef;
        private int _otIntAdd;
        private int _alarmNbr;
        private int _bs1;
        private int _bt1avg;
        private int _bt3;
        private int _bt50;
        private int _relaysPcaBase;
        /// <summary>
        /// Each public property from here on exposes exactly one of the private fields above, under
        /// a corresponding name and in the same order the fields are declared.
        /// </summary>
        public int Date
        {
            get
            {
                return _date;
            }

            set
            {
                _date = value;
            }
        }
        public int Time
        {
            get
            {
                return _time;
            }

            set
            {
                _time = value;
            }
        }
        public int Version
        {
            get
            {
                return _version;
            }

            set
            {
                _version = value;
            }
        }
        public int GM
        {
            get
            {
                return _gm;
            }

            set
            {
                _gm = value;
            }
        }
        public int BT1
        {
            get
            {
                return _bt1;
            }

            set
            {
                _bt1 = value;
            }
        }
        public int BT63
        {
            get
            {
                return _bt63;
            }

            set
            {
                _bt63 = value;
            }
        }
        public int BT6
        {
            get
            {
                return _bt6;
            }

            set
            {
                _bt6 = value;
            }
        }
        public int BT7
        {
            get
            {
                return _bt7;
            }

            set
            {
                _bt7 = value;
            }
        }
        public int BT12
        {
            get
            {
                return _bt12;
            }

            set
            {
                _bt12 = value;
            }
        }
        public int BT14
        {
            get
            {
                return _bt14;
            }

            set
            {
                _bt14 = value;
            }
        }
        public int BT16
        {
            get
            {
                return _bt16;
            }

            set
            {
                _bt16 = value;
            }
        }
        public int BT17
        {
            get
            {
                return _bt17;
            }

            set
            {
                _bt17 = value;
            }
        }
        public int BT20
        {
            get
            {
                return _bt20;
            }

            set
            {
                _bt20 = value;
            }
        }
        public int BT2
        {
            get
            {
                return _bt2;
            }

            set
            {
                _bt2 = value;
            }
        }
        public int BT21
        {
            get
            {
                return _bt21;
            }

            set
            {
                _bt21 = value;
            }
        }
        public int calcSupply
        {
            get
            {
                return _calcSupply;
            }

            set
            {
                _calcSupply = value;
            }
        }
        public int compFreqAct
        {
            get
            {
                return _compFreqAct;
            }

            set
            {
                _compFreqAct = value;
            }
        }
        public int timeAfterChange
        {
            get
            {
                return _timeAfterChange;
            }

            set
            {
                _timeAfterChange = value;
            }
        }
        public int BF1
        {
            get
            {
                return _bf1;
            }

            set
            {
                _bf1 = value;
            }
        }
        public int AirflowRef
        {
            get
            {
                return _airflowRef;
            }

            set
            {
                _airflowRef = value;
            }
        }
        public int otIntAdd
        {
            get
            {
                return _otIntAdd;
            }

            set
            {
                _otIntAdd = value;
            }
        }

        public int AlarmNbr
        {
            get
            {
                return _alarmNbr;
            }

            set
            {
                _alarmNbr = value;
            }
        }
        public int BS1
        {
            get
            {
                return _bs1;
            }

            set
            {
                _bs1 = value;
            }
        }
        public int BT1avg
        {
            get
            {
                return _bt1avg;
            }

            set
            {
                _bt1avg = value;
            }
        }
        public int BT3
        {
            get
            {
                return _bt3;
            }

            set
            {
                _bt3 = value;
            }
        }
        public int BT50
        {
            get
            {
                return _bt50;
            }

            set
            {
                _bt50 = value;
            }
        }
        public int RELAYS_PCA_BASE
        {
            get
            {
                return _relaysPcaBase;
            }

            set
            {
                _relaysPcaBase = value;
            }
        }
    }
    /// <summary>
    /// Max, Min and Average are independent settable values. Nothing here keeps Min at or below
    /// Max, or keeps Average between them, so consistency is up to the code that assigns them. A
    /// new instance reports 0 for all three, so a caller that tracks a minimum by comparison
    /// without seeding Min first keeps 0 whenever all readings are positive.
    /// </summary>
    public class clsF750_stats
    {
        private int _max;
        private int _min;
        /// <summary>
        /// Average is an int, so a fractional mean must be rounded or truncated before it is
        /// stored. For example, readings 3 and 4 sum to 7, and dividing by 2 with integer division
        /// stores 3, not 3.5.
        /// </summary>
        private int _average;
        public int Max
        {
            get
            {
                return _max;
            }

            set
            {
                _max = value;
            }
        }
        public int Min
        {
            get
            {
                return _min;
            }

            set
            {
                _min = value;
            }
        }

        public int Average
        {
            get
            {
                return _average;
            }

            set
            {
                _average = value;
            }
        }
    }
}

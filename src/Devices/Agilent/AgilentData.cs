/*
 * Keeps a rolling window of meter readings. Insert stores the newest value in ValueLast and
 * appends it to ValueHist, then drops the oldest entries until at most HistCount remain (10 by
 * default). Average, maximum, minimum and delta are computed from that history each time they are
 * read, and give NaN when the history is empty. Unit builds a unit string from Factor and
 * MeasureType.
 */
using CommunicLib.Devices.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommunicLib.Devices.Agilent
{
    public class AgilentData
    {
        /// <summary>
        /// Liczba pomiarów uśrednianych.
        /// </summary>
        public int HistCount { get; set; }

        /// <summary>
        /// Rodzaj pomiaru.
        /// </summary>
        public Agilent_MeasureTypes MeasureType { get; set; }

        /// <summary>
        /// Współczynnik mnożenia zachowywany celem indentyfikacji jednostki.
        /// </summary>
        public double Factor { get; set; }

        public Agilent_Data_Value ValueLast { get; set; }
        public List<Agilent_Data_Value> ValueHist { get; set; }

        /// <summary>
        /// Recomputed on every read, with GroupReadDT set to the current time rather than a sample
        /// time; for a history of 1.0, 2.0 and 3.0 it gives 2.0.
        /// </summary>
        public Agilent_Data_Value ValueAvg
        {
            get
            {
                double val = double.NaN;
                if (ValueHist != null && ValueHist.Count > 0) { val = ValueHist.Average(I => I.Value); }
                return new Agilent_Data_Value() { GroupReadDT = DateTime.Now, Value = val };
            }
        }

        public Agilent_Data_Value ValueMax
        {
            get
            {
                if (ValueHist != null && ValueHist.Count > 0)
                {
                    // Returns the stored history element itself. Because OrderBy is stable, the
                    // last-inserted reading wins among equal maxima, while ValueMin takes the
                    // first-inserted reading among equal minima.
                    var val = ValueHist.OrderBy(X => X.Value).Last();
                    return val;
                }
                else
                    return new Agilent_Data_Value() { GroupReadDT = DateTime.Now, Value = double.NaN };
            }
        }

        public Agilent_Data_Value ValueMin
        {
            get
            {
                if (ValueHist != null && ValueHist.Count > 0)
                {
                    var val = ValueHist.OrderBy(X => X.Value).First();
                    return val;
                }
                else
                    return new Agilent_Data_Value() { GroupReadDT = DateTime.Now, Value = double.NaN };
            }
        }

        /// <summary>
        /// An empty history makes both ends NaN, so the delta is NaN too.
        /// </summary>
        public double ValueDelta { get { return ValueMax.Value - ValueMin.Value; } }


        /// <summary>
        /// Only a Factor of exactly 1000 adds the "m" prefix, so Factor 1000 with DCV gives "mV".
        /// Types other than DCV and DCI add no letter, so Factor 1000 with Unknown gives just "m".
        /// </summary>
        public string Unit
        {
            get
            {
                string unit = "";
                if (Factor == 1000)
                    unit = "m";

                switch (MeasureType)
                {
                    case Agilent_MeasureTypes.DCV:
                        unit += "V";
                        break;
                    case Agilent_MeasureTypes.DCI:
                        unit += "A";
                        break;
                    case Agilent_MeasureTypes.Unknown:
                        unit = unit ?? "";
                        break;
                }

                return unit;
            }
        }


        internal void History_Clear()
        {
            // ValueLast is left unchanged, so the last reading survives a clear.
            ValueHist.Clear();
        }

        internal void Insert(Agilent_Data_Value NewValue)
        {
            ValueLast = NewValue;
            ValueHist.Add(ValueLast);

            // Trimming runs after the add, so with HistCount 10 the eleventh insert removes the
            // oldest reading. HistCount 0 leaves the history empty while ValueLast still holds the
            // new value.
            while (ValueHist.Count > HistCount)
            { ValueHist.RemoveAt(0); }


        }

        public AgilentData()
        {
            HistCount = 10;
            ValueLast = new Agilent_Data_Value();
            ValueHist = new List<Agilent_Data_Value>();
        }
    }


    /// <summary>
    /// A single reading. NaN and DateTime.MinValue mark a value that has not been read yet.
    /// </summary>
    public class Agilent_Data_Value : DeviceDataGroup
    {
        public double Value { get; set; }



        public Agilent_Data_Value()
        {
            GroupReadDT = DateTime.MinValue;
            Value = double.NaN;
        }

    }
}

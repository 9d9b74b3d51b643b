/*
 * Holds the last Agilent reading and a bounded history, and derives statistics and a unit string
 * from them. Insert sets ValueLast, appends it, and drops the oldest entries until at most
 * HistCount remain. When the history is empty, the average, maximum and minimum return a fresh
 * value that has NaN and the current time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommunicLib.Devices.Agilent.Data
{
    public delegate void Delegate_Agilent_ValueRead(AgilentData Data);
    
    public class AgilentData : BaseData.DeviceData_Base
    {
        public int               HistCount { get; set; }
        public Agilent_MeasureTypes MeasureType { get; set; }
        public double            Factor           { get; set; }
        public Agilent_Data_Value ValueLast       { get; set; }
        public List<Agilent_Data_Value> ValueHist { get; set; }
      
        
        public Agilent_Data_Value ValueAvg
        {	get
            {   double V = Double.NaN;
                // Average propagates NaN, so one NaN entry in the history makes the whole result
                // NaN.
                if(ValueHist!=null&&ValueHist.Count>0)
                {   V = ValueHist.Average(I=>I.Value);
                }
                return new Agilent_Data_Value() { GroupReadDT=DateTime.Now, Value=V };
            }
        }	
        /// <summary>
        /// OrderBy is a stable sort, so among equal values the one inserted last is returned. NaN
        /// sorts below all numbers.
        /// </summary>
        public Agilent_Data_Value ValueMax
        {	get
            {   if(ValueHist!=null&&ValueHist.Count>0)
                {   Agilent_Data_Value Max= ValueHist.OrderBy(X=>X.Value).Last();
                    return Max;
                }	else return new Agilent_Data_Value() { GroupReadDT=DateTime.Now, Value=double.NaN };
            }
        }	
        /// <summary>
        /// Because NaN sorts first, any NaN entry in the history is returned as the minimum.
        /// </summary>
        public Agilent_Data_Value ValueMin
        {	get
            {   if(ValueHist!=null&&ValueHist.Count>0)
                {   Agilent_Data_Value Min= ValueHist.OrderBy(X=>X.Value).First();
                    return Min;
                }	else return new Agilent_Data_Value() { GroupReadDT=DateTime.Now, Value=double.NaN };
            }
        }	
        /// <summary>
        /// The result is NaN when the history is empty or holds a NaN.
        /// </summary>
        public double ValueDelta
        {	get
            {	return ValueMax.Value - ValueMin.Value;
            }
        }	
        /// <summary>
        /// The "m" prefix is added only when Factor is exactly 1000, giving "mV" or "mA". Unknown
        /// gives "" or just "m".
        /// </summary>
        public string Unit
        {   get
            {
	            string Unit="";
	            if(Factor==1000.0)Unit="m";
	            switch (MeasureType)
	            {   case Agilent_MeasureTypes.DCV: Unit+="V" ; break;
	                case Agilent_MeasureTypes.DCI: Unit+="A" ; break;
	                case Agilent_MeasureTypes.Unknown: Unit+="" ; break;
	            }
	            return Unit;
            }
        }	

        internal void History_Clear()
        {
        	ValueHist.Clear(); 
        }	
       internal void Insert(Agilent_Data_Value NewValue)
        {   
        	ValueLast = NewValue;
            ValueHist.Add(ValueLast);
            // A loop rather than one removal, so lowering HistCount trims several entries at once.
            // With HistCount 10 and an 11th insert, index 0 is removed.
            while(ValueHist.Count>HistCount)
            {   ValueHist.RemoveAt(0);
            }
        }
       		    
        /// <summary>
        /// Factor starts at 1, so readings keep the instrument's unit.
        /// </summary>
        public AgilentData()
        {	HistCount  = 10;
        	Factor     = 1.0;
        	ValueLast  = new Agilent_Data_Value();	
        	// Insert and History_Clear use this list without a null check, so it must exist from
        	// construction.
        	ValueHist  = new List<Agilent_Data_Value>();	
        }
    }
}

/*
 * Holds two serializable settings objects used for signing: timestamp options, and a log switch
 * that passes text on to a delegate only while it is active. Copying the timestamp options runs
 * the TSA server entry through its own Clone. LogReg's active flag depends on whether a delegate
 * was supplied, so building or re-setting a LogReg decides whether anything gets logged.
 */
using System;
using System.Runtime.InteropServices;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.API_Firma
{
 [CustomSerializable]
    public  class TimeStampConfig : ICloneable
    {
        
        [CustomSerializable]
        public bool cancelIfBadTimeStamp;
        [CustomSerializable]
        public bool useTS;
        [CustomSerializable]
        public TSAServerData server;

        object ICloneable.Clone()
        {
            return this.Clone(false);
        }

        public TimeStampConfig Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Builds a new instance field by field. A null server stays null on the copy; otherwise
        /// the copy holds whatever server.Clone() returns.
        /// </summary>
        public TimeStampConfig Clone(bool recursive)
        {
            TimeStampConfig tsc = new TimeStampConfig();
            tsc.cancelIfBadTimeStamp = this.cancelIfBadTimeStamp;
            if (this.server != null)
            {
                tsc.server = (TSAServerData)this.server.Clone();
            }
            tsc.useTS = this.useTS;

            return tsc;
        }
    }

 [CustomSerializable]
 public class LogReg
 {
     
     [CustomSerializable]
     public bool isActive;
     [CustomSerializable]
     public string pathLog;
     private Melrotor.MisaTo.MelrotorCrypto.Utils.Proc<string> logDelegate;
     public void Log(string s)
     {
         if (!isActive) return;
         if (logDelegate != null)
         {
             logDelegate(s);
         }
     }

     /// <summary>
     /// Writes the message, then the stack trace, then the HResult. If getting the HResult throws,
     /// that exception is swallowed and the first two lines stay logged.
     /// </summary>
     public void Log(Exception s)
     {
         if (!isActive) return;
         if (logDelegate != null)
         {
             logDelegate(s.Message);
             logDelegate(s.StackTrace);
             
             try
             {
                 int hr = Marshal.GetHRForException(s);
                 logDelegate("HResult: " + hr);
             }
             catch { }
         }
     }


     public LogReg(Org.Melrotor.MisaTo.MelrotorCrypto.Utils.Proc<string> logDelegate)
     {
          SetupLog(logDelegate); 
     }

     /// <summary>
     /// A null delegate turns logging off and any other delegate turns it on. This overwrites
     /// whatever isActive held before, including a deserialized value.
     /// </summary>
     public void SetupLog(Melrotor.MisaTo.MelrotorCrypto.Utils.Proc<string> logDelegate)
     {
         if(logDelegate == null)
         {
             isActive = false;
         }
         else
             isActive = true;

         this.logDelegate = logDelegate;
     }

     /// <summary>
     /// Only the delegate is carried over: SetupLog recomputes isActive from it, and pathLog is
     /// left null on the copy.
     /// </summary>
     public LogReg Clone()
     {
         LogReg log = new LogReg(logDelegate);
         return log;
     }
 }
}

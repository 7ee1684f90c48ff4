/*
 * Holds process-wide controller data behind a locked singleton: the controller name and a pending
 * date and time. SetNewDateAndTimeForController stores five values and raises a flag.
 * GetNewDateAndTimeForController returns them and lowers the flag, so each stored value is handed
 * over once, and NewDateAndTimeAvailabe reports whether one is pending.
 */
namespace TouchPanel.CommonData
{
	public class CommonDataInfo
	{
        #region Singleton
      //The singleton object.
      private static CommonDataInfo m_Instance = null;
      //A static object type that is used by C# class lock. Only for thread safty.
      private static readonly object padlock= new object();

      /// <summary>
      /// The object instance of the class for its public interface
      /// </summary>
      public static CommonDataInfo Instance
      {
         get
         {
            lock(padlock)
            {
               if(m_Instance == null)
               {
                  m_Instance = new CommonDataInfo();
               }
               return m_Instance;
            }
         }
      }
      #endregion Singleton

      private bool m_ShowConnectionWaitAtStartUp = true;

        private string m_ControllerName = "";
        public string GetControllerName()
        {
            return m_ControllerName;
        }

        public void SetControllerName(string value)
        {
            m_ControllerName = value;
        }
    
        // New time and date
        private int m_Time_Hour;
        private int m_Time_Minute;
        private int m_Time_Day;
        private int m_Time_Month;
        private int m_Time_Year;
        private bool m_NewDateAndTimeAvailable = false;


        public bool NewDateAndTimeAvailabe()
        {
            return m_NewDateAndTimeAvailable;
        }

        /// <summary>
        /// Expects at least five elements, in the order hour, minute, day, month, year. Extra
        /// elements are ignored. A shorter array throws IndexOutOfRangeException before the flag is
        /// raised.
        /// </summary>
        public void SetNewDateAndTimeForController(int[] dateAndTime)
        {
            m_Time_Hour = dateAndTime[0];
            m_Time_Minute = dateAndTime[1];
            m_Time_Day = dateAndTime[2];
            m_Time_Month = dateAndTime[3];
            m_Time_Year = dateAndTime[4];
            m_NewDateAndTimeAvailable = true;
        }

        /// <summary>
        /// Returns a new array in the setter's order. It clears the pending flag even when nothing
        /// new was set, in which case the fields still hold their last values, or zero.
        /// </summary>
        public int[] GetNewDateAndTimeForController()
        {
            int[] param = new int[5];
            param[0] = m_Time_Hour;
            param[1] = m_Time_Minute;
            param[2] = m_Time_Day;
            param[3] = m_Time_Month;
            param[4] = m_Time_Year;
            m_NewDateAndTimeAvailable = false;
            return param;
        }

    }

}

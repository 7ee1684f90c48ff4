using System;
namespace MGControl {
    /// <summary>
    /// This class rapresent a controller state
    /// </summary>
    public class StateObject {
        /// <summary>
        /// Defoine a delegate for the change state
        /// </summary>
        /// <param name="signal">Signla identifier</param>
        /// <param name="digitalState">Digital State array</param>
        /// <param name="analinkValue">Analink analog value</param>
        /// <param name="carHeatingVale">Car Heating value</param>
        public delegate void ChangeStateEventHandler(String signal,String parNumb, StateDigital digitalState,double analinkValue,String carHeatingValue);
        /// <summary>
        /// Event cnneced to a state change event
        /// </summary>
        public event ChangeStateEventHandler stateChanged;


        #region Private fields
        private String m_signal;
        private StateDigital m_digitalstate;
        private double m_analinkValue;
        private String m_CarHeatingParameters;

        private String m_TpObjectType;
        private bool m_IsTargetSignal = false;
        //sub signal = integer value added to the value of the device
        private uint m_SubSignal;

        //identify where the device signal is inserted in the analog fx packets
        private uint m_FxIdOffset;

        // 0 -- Analog
        // 1 -- Digital
        private uint m_SettingType;
        private String m_parNumb;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="signal">Signal Identifier</param>
        /// <param name="digitalState">Digital state array</param>
        /// <param name="analinkValue">Analink analog value</param>
        /// <param name="carHeatingParameters">Car heating parameter</param>
        public StateObject(String signal,String parNumb ,StateDigital digitalState,double analinkValue,String carHeatingParameters) {
            // The constructor stores the values without raising stateChanged. TpObjectType stays
            // null, IsTargetSignal false, and SubSignal, FxIdOffset and SettingType stay 0 until
            // they are set.
            m_signal=signal;
            m_digitalstate=digitalState;
            m_analinkValue=analinkValue;
            m_CarHeatingParameters=carHeatingParameters;
            m_parNumb=parNumb;
        }
        /// <summary>
        /// Overrides the standard ToString function to give a human readable output 
        /// of the device state (in debug window)
        /// </summary>
        /// <returns>Human readable device state</returns>
        public override string ToString() {
            // Only the three listed states add text; any other value shows just the signal and the
            // analog value. The parameter number and the car heating text never appear.
            String resultString = m_signal;
            switch (m_digitalstate) {
                case StateDigital.UNKNOWN:
                    resultString+=", Unknown";
                    break;
                case StateDigital.ON:
                    resultString+=", On";
                    break;
                case StateDigital.OFF:
                    resultString+=", Off";
                    break;
            }
            resultString+=", Analink: " + m_analinkValue;
            return resultString;
        }

        /// <summary>
        /// returns/modifies the Device state
        /// </summary>
        public StateDigital DigitalState {
            get { return m_digitalstate; }
            set {
                // The old value is kept so the event fires only on a real change; assigning the
                // same state again is silent. Handlers always get the full current state, not just
                // the field that changed.
                StateDigital prevValue=m_digitalstate;
                m_digitalstate = value;
                //if the value is different from the previous one, notify the change
                if (prevValue!=m_digitalstate)
                    if (stateChanged!=null)
                        stateChanged(m_signal,m_parNumb, m_digitalstate,m_analinkValue,m_CarHeatingParameters);
            }
        }
        
        /// <summary>
        /// Returns/modifies the device analog value
        /// </summary>
        public double AnalinkValue {
            get { return m_analinkValue; }
            set {
                // The comparison is exact. Because NaN != NaN is true, assigning NaN raises the
                // event every time, even when the value was already NaN.
                double prevValue=m_analinkValue;
                m_analinkValue = value;
                //if the value is different from the previous one, notify the change 
                if (prevValue!=m_analinkValue)
                    if (stateChanged!=null)
                        stateChanged(m_signal,m_parNumb, m_digitalstate,m_analinkValue,m_CarHeatingParameters);
            }
        }
        /// <summary>
        /// Returns/modify the device car heating parameters
        /// </summary>
        public String CarHeatingParameters {
            get { return m_CarHeatingParameters; }
            set {
                // String != compares text, so a new instance with the same text raises nothing.
                // Going from null to an empty string does count as a change.
                String prevValue=m_CarHeatingParameters;
                m_CarHeatingParameters = value;
                //if the value is different from the previous one, notify the change 
                if (prevValue!=m_CarHeatingParameters)
                    if (stateChanged!=null)
                        stateChanged(m_signal,m_parNumb,m_digitalstate,m_analinkValue,m_CarHeatingParameters);
            }
        }
        /// <summary>
        /// Returns the device signal
        /// </summary>
        public String Signal {
            get { return m_signal; }
        }
        
        // Object Type a cui appartiene questo stato (Display, Button, Input, ...)
        public String TpObjectType {
            get { return m_TpObjectType; }
            set { m_TpObjectType = value; }
        }

        /// <summary>
        /// Returns/modifies the device parameter number
        /// </summary>
        public String ParNumber {
            // Changing the parameter number raises no event; the new number is only sent with the
            // next digital, analog or car heating change.
            get { return m_parNumb; }
            set { m_parNumb = value; }
        }

        /// <summary>
        /// returns/modify the flag istargetsignal
        /// </summary>
        public bool IsTargetSignal {
            get { return m_IsTargetSignal ; }
            set { m_IsTargetSignal = value; }
        }
        /// <summary>
        /// returns/modify the subsignal value
        /// </summary>
        public uint SubSignal {
            get { return m_SubSignal ; }
            set { m_SubSignal = value; }
        }

        /// <summary>
        /// returns/modify the FxIdOffca value
        /// </summary>
        public uint FxIdOffset {
            get { return m_FxIdOffset ; }
            set { m_FxIdOffset = value; }
        }
        
        /// <summary>
        /// returns/modify the SettingType 
        /// </summary>
        public uint SettingType {
            get { return m_SettingType ; }
            set { m_SettingType = value; }
        }
    }
}

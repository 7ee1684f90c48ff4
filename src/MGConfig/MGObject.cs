namespace MGConfig
{
    /// <summary>
    /// One object of a page, with the values that ConfigParser reads from its [OBJECT] section
    /// </summary>
    public class MGObject
    {
        #region Instance variables
        private string m_objectType;
        private int m_positionX;
        private int m_positionY;
        private int m_sizeX;
        private int m_sizeY;
        private int m_foreColor;
        private int m_backColor;
        private int m_flashColor;
        private string m_font;
        private string m_text;
        private string m_targetSigal;
        private int m_targetPage;
        private string m_sourceSignal;
        private string m_onText;
        private string m_offText;
        private bool m_flashOn;
        private bool m_flashOff;
        private string m_signalData;
        private string m_imagePath;
        private string m_imageOn;
        private string m_imageOff;
        private int m_adjustType;
        private string m_adjustTarget;
        private string m_adjustRange;
        private string m_targetURL;
        #endregion

        #region GetSet
        /// <summary>
        /// Get/Set the object type, which picks the control
        /// </summary>
        public string ObjectType
        {
            get { return m_objectType; }
            set { m_objectType = value; }
        }

        /// <summary>
        /// Get/Set the left position
        /// </summary>
        public int PositionX
        {
            get { return m_positionX; }
            set { m_positionX = value; }
        }

        /// <summary>
        /// Get/Set the top position
        /// </summary>
        public int PositionY
        {
            get { return m_positionY; }
            set { m_positionY = value; }
        }

        /// <summary>
        /// Get/Set the width
        /// </summary>
        public int SizeX
        {
            get { return m_sizeX; }
            set { m_sizeX = value; }
        }

        /// <summary>
        /// Get/Set the height
        /// </summary>
        public int SizeY
        {
            get { return m_sizeY; }
            set { m_sizeY = value; }
        }

        /// <summary>
        /// Get/Set the fore color
        /// </summary>
        public int ForeColor
        {
            get { return m_foreColor; }
            set { m_foreColor = value; }
        }

        /// <summary>
        /// Get/Set the back color
        /// </summary>
        public int BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; }
        }

        /// <summary>
        /// Get/Set the flash color
        /// </summary>
        public int FlashColor
        {
            get { return m_flashColor; }
            set { m_flashColor = value; }
        }

        /// <summary>
        /// Get/Set the font
        /// </summary>
        public string Font
        {
            get { return m_font; }
            set { m_font = value; }
        }

        /// <summary>
        /// Get/Set the text
        /// </summary>
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        /// <summary>
        /// Get/Set the target signal
        /// </summary>
        public string TargetSigal
        {
            get { return m_targetSigal; }
            set { m_targetSigal = value; }
        }

        /// <summary>
        /// Get/Set the target page
        /// </summary>
        public int TargetPage
        {
            get { return m_targetPage; }
            set { m_targetPage = value; }
        }

        /// <summary>
        /// Get/Set the source signal
        /// </summary>
        public string SourceSignal
        {
            get { return m_sourceSignal; }
            set { m_sourceSignal = value; }
        }

        /// <summary>
        /// Get/Set the text shown when on
        /// </summary>
        public string OnText
        {
            get { return m_onText; }
            set { m_onText = value; }
        }

        /// <summary>
        /// Get/Set the text shown when off
        /// </summary>
        public string OffText
        {
            get { return m_offText; }
            set { m_offText = value; }
        }

        /// <summary>
        /// Get/Set the flash when on
        /// </summary>
        public bool FlashOn
        {
            get { return m_flashOn; }
            set { m_flashOn = value; }
        }

        /// <summary>
        /// Get/Set the flash when off
        /// </summary>
        public bool FlashOff
        {
            get { return m_flashOff; }
            set { m_flashOff = value; }
        }

        /// <summary>
        /// Get/Set the signal data
        /// </summary>
        public string SignalData
        {
            get { return m_signalData; }
            set { m_signalData = value; }
        }

        /// <summary>
        /// Get/Set the image path
        /// </summary>
        public string ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }

        /// <summary>
        /// Get/Set the image shown when on
        /// </summary>
        public string ImageOn
        {
            get { return m_imageOn; }
            set { m_imageOn = value; }
        }

        /// <summary>
        /// Get/Set the image shown when off
        /// </summary>
        public string ImageOff
        {
            get { return m_imageOff; }
            set { m_imageOff = value; }
        }

        /// <summary>
        /// Get/Set the setting type
        /// </summary>
        public int AdjustType
        {
            get { return m_adjustType; }
            set { m_adjustType = value; }
        }

        /// <summary>
        /// Get/Set the adjust target
        /// </summary>
        public string AdjustTarget
        {
            get { return m_adjustTarget; }
            set { m_adjustTarget = value; }
        }

        /// <summary>
        /// Get/Set the adjust range
        /// </summary>
        public string AdjustRange
        {
            get { return m_adjustRange; }
            set { m_adjustRange = value; }
        }

        /// <summary>
        /// Get/Set the target URL
        /// </summary>
        public string TargetURL
        {
            get { return m_targetURL; }
            set { m_targetURL = value; }
        }
        #endregion
    }
}

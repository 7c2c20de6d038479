using MotoSimEG_VRC;

namespace Plugin.YaskawaVRC.Models
{
    /// <summary>
    /// Each getter returns a new struct with its arrays already sized, for the COM calls that need
    /// them allocated. Pulse has 8 axes and the other structs have 6.
    /// </summary>
    class MotoStruct
    {

        public PartData PartData
        {
            get
            {
                PartData partData;
                partData.data = new double[6];
                return partData;
            }
        }

        public Position Position
        {
            get
            {
                Position position;
                position.data = new double[6];
                return position;
            }
        }

        public Pulse Pulse
        {
            get
            {
                Pulse pulse;
                pulse.data = new double[8];
                return pulse;
            }
        }

        public ToolData ToolData
        {
            get
            {
                ToolData toolData;
                toolData.data = new double[6];
                // Gravity and inertia hold three components each.
                toolData.gravity = new double[3];
                toolData.inertia = new double[3];
                toolData.weight = 0;
                return toolData;
            }
        }

        public UserFrameData UserFrameData
        {
            get
            {
                UserFrameData userFrameData;
                userFrameData.data = new double[6];
                return userFrameData;
            }
        }
    }
}

/*
 * Builds empty MotoSim data structs whose arrays are sized from DefSize values, so COM calls
 * receive buffers of the length they expect.
 */
using MotoSimEG_VRC;

namespace Plugin.YaskawaVRC.Models
{
    /// <summary>
    /// Each getter returns a new struct with its arrays already sized by DefSize, for the COM calls
    /// that need them allocated.
    /// </summary>
    class MotoStruct
    {

        public PartData PartData
        {
            get
            {
                PartData partData;
                // The struct local is returned without new. This compiles only because every field
                // is assigned first, so a field added to one of these structs must also be
                // assigned in its getter.
                partData.data = new double[(int)DefSize.PART_DATA];
                return partData;
            }
        }

        public Position Position
        {
            get
            {
                Position position;
                position.data = new double[(int)DefSize.POSITION_DATA];
                return position;
            }
        }

        public Pulse Pulse
        {
            get
            {
                Pulse pulse;
                pulse.data = new double[(int)DefSize.PULSE_DATA];
                return pulse;
            }
        }

        public ToolData ToolData
        {
            get
            {
                ToolData toolData;
                toolData.data = new double[(int)DefSize.TOOL_POSITION];
                toolData.gravity = new double[(int)DefSize.TOOL_GRAVITY];
                toolData.inertia = new double[(int)DefSize.TOOL_INERTIA];
                // Weight is a plain value and not an array, but it still has to be assigned for
                // the struct to be definitely assigned. It starts at 0.
                toolData.weight = 0;
                return toolData;
            }
        }

        public UserFrameData UserFrameData
        {
            get
            {
                UserFrameData userFrameData;
                userFrameData.data = new double[(int)DefSize.USERFRAME_DATA];
                return userFrameData;
            }
        }
    }
}

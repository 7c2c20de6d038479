/*
 * Describes one robot entry. The constructor sets only Model, leaving the other text fields null
 * and Read and Write unset.
 */
namespace Plugin.Shared.Models
{
    public class RobotModel
    {
        public RobotModel(string robotModel)
        {
            Model = robotModel;
        }

        public string Model { get; set; }
        public string Signal { get; set; }
        public string Range { get; set; }
        public string Name { get; set; }
        public bool? Read { get; set; }
        public bool? Write { get; set; }
    }
}

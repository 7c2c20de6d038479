/*
 * Value types that hold pulse, position, part, user-frame and tool data as arrays of doubles,
 * whose lengths the structs leave open to the code that fills them, plus interfaces that declare
 * no members.
 */
namespace MotoSimEG_VRC
{
	/// <summary>
	/// Axis values in pulses, PULSE_DATA elements.
	/// </summary>
	public struct Pulse
	{
		public double[] data;
	}

	public struct Position
	{
		public double[] data;
	}

	public struct PartData
	{
		public double[] data;
	}

	public struct UserFrameData
	{
		public double[] data;
	}

	public struct ToolData
	{
		public double[] data;
		public double[] gravity;
		public double[] inertia;
		public double weight;
	}

	public interface ITools { }

	public interface IUserFrames { }

	public interface IPlay { }

	public interface IServo { }

	public interface IParam { }

	public interface IParts { }

	public interface ITeachPoints { }

	public interface IPositions { }
}

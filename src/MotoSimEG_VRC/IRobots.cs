using System.Collections;

namespace MotoSimEG_VRC
{
	/// <summary>
	/// Robot collection of a controller; foreach yields IRobot items.
	/// </summary>
	public interface IRobots : IEnumerable
	{
		IController Parent { get; }
	}

	public interface IRobot
	{
		string Name { get; }

		IRobots Parent { get; }

		/// <summary>
		/// The current axis angles as pulse values, PULSE_DATA elements.
		/// </summary>
		Pulse GetAngle();

		void SetAngle(ref Pulse pulse);
	}

	/// <summary>
	/// Controller variables, addressed by type key ("B", "I", "D", "R") and index.
	/// </summary>
	public interface IValiable
	{
		double GetData(string type, int index);

		void SetData(string type, int index, double data);
	}
}

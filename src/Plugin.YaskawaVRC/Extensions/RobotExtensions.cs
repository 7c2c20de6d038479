/*
 * Maps variable names to positions in Constants.MovementNames so robots' pulse arrays can be read
 * and written, and finds a robot by name across every controller in the cell. Moving is
 * all-or-nothing: current angles are read once, the requested entries are overwritten in a local
 * copy, and the whole array is written back in one SetAngle call.
 */
using MotoSimEG_VRC;
using Plugin.Shared.Constants;
using System;
using System.Collections.Generic;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;

namespace Plugin.YaskawaVRC.Extensions
{
    public static class RobotExtensions
    {
        /// <summary>
        /// Any unknown name or out-of-range position returns false before SetAngle, so the robot
        /// keeps its pose. Axes not named keep their current values, and for a repeated name the
        /// later value wins. If "S" sat at position 0, a change S=30 would set pulse.data[0] to 30.
        /// </summary>
        public static bool TryMoveRobot(this IRobot robot, IEnumerable<VariableChange> data)
        {
            if (robot != null)
            {
                Pulse pulse = robot.GetAngle();

                foreach (var item in data)
                {
                    var index = Constants.MovementNames.IndexOf(item.VariableInfo.VariableName);
                    if (index < 0 || pulse.data == null || index >= pulse.data.Length)
                    {
                        return false;
                    }
                    pulse.data[index] = item.Value.DoubleValue;
                }
                try
                {
                    // SetAngle takes the struct by ref, and a throw from it is reported as false.
                    robot.SetAngle(ref pulse);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// An unknown name gives IndexOf -1, so pulse.data[-1] throws and that item is reported as
        /// failed. A null robot returns null rather than an empty list, so callers must check for
        /// it.
        /// </summary>
        public static IEnumerable<VariableReadResult> TryReadRobot(this IRobot robot, IList<VariableInfo> movementVariables)
        {
            var retList = new List<VariableReadResult>();
            if (robot != null)
            {
                var pulse = robot.GetAngle();
               
                foreach (var item in movementVariables)
                {
                    try
                    {
                        var index = Constants.MovementNames.IndexOf(item.VariableName);
                        var value = pulse.data[index];
                        retList.Add(new VariableReadResult()
                        {
                            VariableInfo = item,
                            Success = true,
                            VariableValue = new VariableValue { DoubleValue = value }
                        });
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        retList.Add(new VariableReadResult()
                        {
                            VariableInfo = item,
                            Success = false
                        });
                    }
                }
                return retList;
            }
            else
            {
                Console.WriteLine("Robot is null");
                return null;
            }


        }

        /// <summary>
        /// Returns the first robot whose Name matches exactly, case-sensitive, searching
        /// controllers in order. It returns null when none matches.
        /// </summary>
        public static IRobot GetRobotByName(this IApplication application, string name)
        {
            foreach (IController controller in application.Cell.Controllers)
            {
                foreach (IRobot robot in controller.Robots)
                {
                    if (robot.Name == name)
                    {
                        return robot;
                    }
                }
            }
            return null;
        }
    }
}

/*
 * Turns batches of RPC read and write requests into calls on a controller's IO and Valiable
 * collections, and returns one result per request in input order. IO entries use the whole name as
 * an integer index and carry booleans stored as 1 or 0. Variable entries split the name into a
 * leading one-character type and a numeric index, and carry doubles. A request whose name does not
 * parse, or whose controller call throws, gets a Success=false entry while the rest of the batch
 * goes on. A null controller or collection yields an empty list.
 */
using MotoSimEG_VRC;
using System;
using System.Collections.Generic;
using TelveVo.Connectivity.YaskawaRobots.Shared.RPC;

namespace Plugin.YaskawaVRC.Extensions
{
    public static class ControllerExtensions
    {
        /// <summary>
        /// Reads each requested IO point. For example, name "12" calls GetData(12): a result of 1
        /// gives BoolValue true, and any other number such as 0 or 2 gives false.
        /// </summary>
        public static IEnumerable<VariableReadResult> TryGetIO(this IController controller, IEnumerable<VariableInfo> data)
        {
            // The null-conditional makes a null controller give a null ios, so the method returns
            // an empty list instead of throwing.
            var ios = controller?.IO;
            var retList = new List<VariableReadResult>();
            if (ios != null)
            {
                foreach (var item in data)
                {
                    // The name must be a plain integer. "5" passes, while "IN5" fails and is
                    // reported as a failure without touching the controller.
                    if (int.TryParse(item.VariableName, out int index))
                    {
                        try
                        {
                            var readData = ios.GetData(index);
                            retList.Add(new VariableReadResult
                            {
                                VariableInfo = item,
                                Success = true,
                                VariableValue = new VariableValue { BoolValue = readData == 1 }
                            });
                        }
                        catch (Exception e)
                        {
                            // The exception is only logged to the console. The item is reported as
                            // failed and the loop moves on to the next request.
                            Console.WriteLine(e);
                            retList.Add(new VariableReadResult()
                            {
                                VariableInfo = item,
                                Success = false
                            });
                        }
                    }
                    else
                    {
                        retList.Add(new VariableReadResult()
                        {
                            VariableInfo = item,
                            Success = false
                        });
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// Writes each requested IO point, turning BoolValue true into 1 and false into 0. Name "7"
        /// with true calls SetData(7, 1).
        /// </summary>
        public static IEnumerable<VariableWriteResult> TrySetIO(this IController controller, IEnumerable<VariableChange> data)
        {
            var ios = controller?.IO;
            var retList = new List<VariableWriteResult>();
            if (ios != null)
            {
                foreach (var item in data)
                {
                    // The index comes from VariableInfo.VariableName, which follows the same
                    // integer rule as TryGetIO.
                    if (int.TryParse(item.VariableInfo.VariableName, out int index))
                    {
                        try
                        {
                            ios.SetData(index, item.Value.BoolValue ? 1 : 0);
                            retList.Add(new VariableWriteResult()
                            {
                                VariableInfo = item.VariableInfo,
                                Success = true
                            });
                        }
                        catch (Exception e)
                        {
                            // A throwing SetData fails only this item, and earlier writes in the
                            // batch stay applied.
                            Console.WriteLine(e);
                            retList.Add(new VariableWriteResult()
                            {
                                VariableInfo = item.VariableInfo,
                                Success = false
                            });
                        }
                    }
                    else
                    {
                        retList.Add(new VariableWriteResult()
                        {
                            VariableInfo = item.VariableInfo,
                            Success = false
                        });
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// Reads Valiable entries by name. "B12" becomes type "B" and index 12, calls GetData("B",
        /// 12), and stores the double it returns in DoubleValue.
        /// </summary>
        public static IEnumerable<VariableReadResult> TryGetVariable(this IController controller, IEnumerable<VariableInfo> data)
        {
            var variables = controller?.Valiable;
            var retList = new List<VariableReadResult>();
            if (variables != null)
            {
                foreach (var item in data)
                {
                    try
                    {
                        var varName = item.VariableName;
                        // An empty name throws here, and the catch below turns that into a
                        // failure. A one-character name such as "B" leaves an empty string after
                        // Remove, so TryParse fails and the item is reported as failed.
                        string firstChar = varName[0].ToString();
                        int index;
                        if (int.TryParse(varName.Remove(0, 1), out index))
                        {
                            var readData = variables.GetData(firstChar, index);
                            retList.Add(new VariableReadResult()
                            {
                                VariableInfo = item,
                                Success = true,
                                VariableValue = new VariableValue { DoubleValue = readData }
                            });
                        }
                        else
                        {
                            retList.Add(new VariableReadResult()
                            {
                                VariableInfo = item,
                                Success = false
                            });
                        }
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
            }
            return retList;
        }
        /// <summary>
        /// Writes Valiable entries using the same name split as TryGetVariable. "I3" with
        /// DoubleValue 4 calls SetData("I", 3, 4).
        /// </summary>
        public static IEnumerable<VariableWriteResult> TrySetVariable(this IController controller, IEnumerable<VariableChange> data)
        {
            var variables = controller?.Valiable;
            var retList = new List<VariableWriteResult>();
            if (variables != null)
            {
                foreach (var item in data)
                {
                    try
                    {

                        var varName = item.VariableInfo.VariableName;
                        string firstChar = varName[0].ToString();
                        int index;
                        if (int.TryParse(varName.Remove(0, 1), out index))
                        {
                            // Only DoubleValue is passed, whatever other field of the value the
                            // caller set.
                            variables.SetData(firstChar, index, item.Value.DoubleValue);
                            retList.Add(new VariableWriteResult()
                            {
                                VariableInfo = item.VariableInfo,
                                Success = true
                            });
                        }
                        else
                        {
                            retList.Add(new VariableWriteResult()
                            {
                                VariableInfo = item.VariableInfo,
                                Success = false
                            });
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception from parsing or SetData fails this item only. The loop
                        // continues with the next change.
                        Console.WriteLine(e);
                        retList.Add(new VariableWriteResult()
                        {
                            VariableInfo = item.VariableInfo,
                            Success = false
                        });
                    }
                }
            }
            return retList;
        }
    }
}

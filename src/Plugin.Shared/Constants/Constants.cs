/*
 * Holds a shared list of the six single-letter movement names.
 */
using System.Collections.Generic;

namespace Plugin.Shared.Constants
{
    public static class Constants
    {
        public static readonly IList<string> MovementNames = new string[] {"S", "L", "U", "R", "B", "T"};
    }
}

/*
 * Translates between single-letter variable type keys, .NET types and the type names "Byte",
 * "Integer", "Real", "String" and "Boolean". The three mapping methods fall back to double or
 * "Real" for anything they do not recognise, so they never fail or return null.
 */
using System;

namespace Plugin.Shared.Helpers
{
    public static class TypesHelper
    {
        /// <summary>
        /// Keys are compared case-sensitively, so "b" is not "B" and yields double. A null key also
        /// reaches the default and yields double.
        /// </summary>
        public static Type GetTypeByKey(string key)
        {
            switch (key)
            {
                case "B":
                    return typeof(byte);
                case "I":
                    return typeof(int);
                case "D":
                    return typeof(double);
                case "R":
                    return typeof(double);
                default:
                    return typeof(double);
            }
        }

        /// <summary>
        /// Mirrors GetTypeByKey, so "I" gives "Integer" here and int there. Keep the two switches
        /// in step.
        /// </summary>
        public static string GetStringTypeByKey(string key)
        {
            switch (key)
            {
                case "B":
                    return "Byte";
                case "I":
                    return "Integer";
                case "D":
                    return "Real";
                case "R":
                    return "Real";
                default:
                    return "Real";
            }
        }

        /// <summary>
        /// Type.GetTypeCode returns Empty for null and the underlying code for an enum. So an
        /// int-backed enum gives "Integer" and null gives "Real". SByte counts as "Byte", and Char
        /// or DateTime fall through to "Real".
        /// </summary>
        public static string GetStringByType(Type key)
        {
            switch (Type.GetTypeCode(key))
            {
                case TypeCode.Boolean:
                    return "Boolean";
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                    return "Integer";
                case TypeCode.Double:
                    return "Real";
                case TypeCode.Decimal:
                    return "Real";
                case TypeCode.SByte:
                case TypeCode.Byte:
                    return "Byte";
                case TypeCode.String:
                    return "String";
                default:
                    return "Real";
            }
        }

        /// <summary>
        /// Builds the name from the enum member, e.g. TypeCode.Int32 becomes "System.Int32", which
        /// Type.GetType resolves to int. A name that matches no loadable type yields null instead
        /// of throwing.
        /// </summary>
        public static Type GetTypeByTypeCode(TypeCode key)
        {
            return Type.GetType($"System.{key.ToString()}");
        }
    }
}

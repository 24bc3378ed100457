/*
 * Calls TypeManager.RegisterPackages with empty arrays, so no package names or type converters get
 * registered.
 */
using System;

namespace Java.Interop {

    internal class __TypeRegistrations
    {
        public static void RegisterPackages()
        {
            TypeManager.RegisterPackages(new string[0], new Converter<string, Type>[0]);
        }
    }
}

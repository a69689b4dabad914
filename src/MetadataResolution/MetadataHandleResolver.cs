/*
 * Turns integer metadata tokens into runtime type and field handles by resolving them against the
 * first module of the assembly that holds this class.
 */
using System;

namespace MetadataResolution
{
    class MetadataHandleResolver
    {
        /// <summary>
        /// Read once during type initialization; metadata tokens are module-scoped, so both
        /// resolvers only give meaningful handles for tokens from this module.
        /// </summary>
        static internal System.ModuleHandle ModuleHandle = typeof(MetadataHandleResolver).Assembly.GetModules()[0].ModuleHandle;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // NoInlining keeps each resolver a separate call rather than being folded into its
            // caller.
            return ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return ModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataHandleResolver()
        {
        }
    }
}

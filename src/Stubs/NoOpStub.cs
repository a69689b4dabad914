/*
 * Holds a static method with an empty body and empty instance and static constructors, each marked
 * NoInlining so they stay as real calls.
 */
namespace Stubs
{
    class NoOpStub
    {
        static bool isInitialized;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DoNothing() {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NoOpStub()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static NoOpStub()
        {
        }
    }
}

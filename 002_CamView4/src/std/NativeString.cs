using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Only a static no-op Copy is declared here, so copying through this type has no effect.
    /// </summary>
    internal unsafe struct StringAllocator
    {
        public static void Copy(StringAllocator* target, StringAllocator* source) { }
    }

    /// <summary>
    /// The 28-byte explicit layout must stay as it is, because the native side reads these fields
    /// at fixed offsets.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    internal unsafe struct NativeString
    {
        /// <summary>
        /// Offset 0 overlaps the heap pointer and the first inline character. Capacity decides
        /// which of the two is live.
        /// </summary>
        [FieldOffset(0)]
        public int m_bufferPointer;
        [FieldOffset(0)]
        public sbyte m_firstChar;
        [FieldOffset(16)]
        public int m_size;
        [FieldOffset(20)]
        public int m_capacity;

        /// <summary>
        /// The target is first set to the empty inline state: capacity 15, size 0 and a terminating
        /// zero. Module1.assign is called only after that.
        /// </summary>
        public static void Initialize(NativeString* target, NativeString* source)
        {
            target->m_capacity = 15;
            target->m_size = 0;
            target->m_firstChar = 0;
            Module1.assign(target, source, 0u, uint.MaxValue);
        }

        /// <summary>
        /// The heap buffer is deleted only when capacity exceeds 15. With capacity 15 or less,
        /// offset 0 holds characters, not a pointer.
        /// </summary>
        public static void Release(NativeString* target)
        {
            if (15 < target->m_capacity)
            {
                Module1.delete(target->m_bufferPointer);
            }
            // The empty inline state is restored so that a second Release does not delete the
            // buffer again.
            target->m_capacity = 15;
            target->m_size = 0;
            target->m_firstChar = 0;
        }
    }
}

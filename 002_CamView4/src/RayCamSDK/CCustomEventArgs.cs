/*
 * Wraps one EUpdateProperty value, given to the constructor and read back through UpdateValue.
 */
namespace RayCamSDK
{
    public class CCustomEventArgs
    {
        /// <summary>
        /// Assigned only in the constructor, so it never changes afterwards.
        /// </summary>
        private EUpdateProperty m_eUpdateType;

        public CCustomEventArgs(EUpdateProperty eUpdateType)
        {
            m_eUpdateType = eUpdateType;
        }
        public EUpdateProperty UpdateValue
        {
            get
            {
                return m_eUpdateType;
            }
        }
    }
}

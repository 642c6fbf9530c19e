/*
 * Holds a static SYSTEM identifier, and routes cloning and ToString for this class through
 * ObjectImpl helpers.
 */
namespace com.ms.security
{
	public class PermissionID
	{

        // [java/lang/CloneNotSupportedException]
        public virtual object MemberwiseClone()
        {
            // The ObjectImpl.clone result is discarded, and the returned value is object's shallow
            // copy.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Has no initializer here, so it starts at 0.
        /// </summary>
        public static int SYSTEM;
		
        public PermissionID()
        {
        }

        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}

/*
 * Provides a privilege-enabling call that ignores its argument and does nothing, plus
 * ObjectImpl-based clone and ToString members.
 */
namespace netscape.security
{
	public class PrivilegeManager
	{
		public static void  enablePrivilege(string s)
		{
		}

        // [java/lang/CloneNotSupportedException]
        public virtual object MemberwiseClone()
        {
            // The ObjectImpl.clone result is dropped, and the copy returned comes from object's
            // MemberwiseClone.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        public PrivilegeManager()
        {
        }
	}
}

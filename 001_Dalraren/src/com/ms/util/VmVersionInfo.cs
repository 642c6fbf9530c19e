/*
 * Offers version-lookup members that do no work: getVMVersion always returns null and
 * SystemVersionManager has an empty body.
 */
namespace com.ms.util
{
	public class VmVersionInfo
	{
		public virtual void  SystemVersionManager()
		{
		}

        public static java.util.Properties getVMVersion()
        {
            // Callers always get null, so any use of the result must check for null first.
            return null;
        }

        public VmVersionInfo()
        {
        }

        // [java/lang/CloneNotSupportedException]
        public virtual object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
	}
}

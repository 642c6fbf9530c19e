/*
 * Supplies a permission-assertion entry point that does nothing, plus clone and ToString members
 * routed through ObjectImpl.
 */
namespace com.ms.security
{
	public class PolicyEngine
	{
		/// <summary>
		/// The argument i is ignored and the call has no effect.
		/// </summary>
		public static void  assertPermission(int i)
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

        public PolicyEngine()
        {
        }

	}
}

/*
 * Carries a COM Guid and sends cloning and ToString through the com.ms.vjsharp ObjectImpl helpers.
 */
namespace Dalraren.@base {
using System;

    using System.Runtime.InteropServices;

[Guid("6DF51512-12B3-41cd-8BB2-FE4E046CC310")]
public class AssemblyInfoB {
	public AssemblyInfoB() {
	}
	public new virtual Object MemberwiseClone() {

		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	public override String ToString() {
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
}

/*
 * Subclasses the base summary, and its constructor only calls the base one.
 */
namespace Dalraren.ffirey9
   {
	public class summary : Dalraren.@base.summary
   {
        public summary()
      : base()
   {
   }
   }
}

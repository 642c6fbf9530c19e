/*
 * Declares a TaxCalculation subclass that adds no members of its own.
 */
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {
public class NorthCarolinaD400TcForm : TaxCalculation {
}

}

/*
 * Holds a worksheet whose docalc is empty and changes no fields.
 */
namespace Dalraren.Form1040A {
using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040AWorksheetLine16 : TaxCalculation {
public override void docalc() {
}}
}

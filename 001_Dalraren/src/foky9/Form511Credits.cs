/*
 * Places up to forty Oklahoma credit amounts into three code-and-amount slots on the return and
 * totals them. docalc resets the slot codes, then for each positive amount field calls addCredit
 * with a sequential code from 1 to 40. addCredit writes a two-digit code into the first slot that
 * is empty or already holds that code. A code that finds all three slots held by other codes
 * collapses them into a single "99" entry. After all calls, a "99" in the first slot receives the
 * grand total, and the first slot's code is copied to sFOK51_9620.
 */
namespace Dalraren.foky9
{
using System;
public class Form511Credits : @base.TaxCalculation
{


public override void  docalc()
{
addTitle(@"Oklahoma State Taxes");
// The three slot codes are reset before any credit is placed, and addCredit then fills them in
// call order.
setString("sFOK51_0305F62L2", "");
setString("sFOK51_0305F71L2", "");
setString("sFOK51_0305F73L2", "");
setOverideField("mFOK51_0510", "");
setOverideField("mFOK51_0420", "");
setOverideField("mFOK51_0650", "");


setBoolean("rbFOK511CR", true);

// Each positive amount gets the next code in sequence, not its field suffix: mFOK51_9606 gets code
// 5 and mFOK51_9621 gets code 17, because suffixes such as 9605 and 9620 are skipped.
long K51_9601 = getLong("mFOK51_9601");
if (K51_9601 > 0)
{
addCredit(1,K51_9601);
}
long K51_9602 = getLong("mFOK51_9602");
if (K51_9602 > 0)
{
addCredit(2,K51_9602);
}
long K51_9603 = getLong("mFOK51_9603");
if (K51_9603 > 0)
{
addCredit(3,K51_9603);
}
long K51_9604 = getLong("mFOK51_9604");
if (K51_9604 > 0)
{
addCredit(4,K51_9604);
}
long K51_9606 = getLong("mFOK51_9606");
if (K51_9606 > 0)
{
addCredit(5,K51_9606);
}
long K51_9607 = getLong("mFOK51_9607");
if (K51_9607 > 0)
{
addCredit(6,K51_9607);
}
long K51_9609 = getLong("mFOK51_9609");
if (K51_9609 > 0)
{
addCredit(7,K51_9609);
}
long K51_9611 = getLong("mFOK51_9611");
if (K51_9611 > 0)
{
addCredit(8,K51_9611);
}
long K51_9612 = getLong("mFOK51_9612");
if (K51_9612 > 0)
{
addCredit(9,K51_9612);
}
long K51_9613 = getLong("mFOK51_9613");
if (K51_9613 > 0)
{
addCredit(10,K51_9613);
}
long K51_9614 = getLong("mFOK51_9614");
if (K51_9614 > 0)
{
addCredit(11,K51_9614);
}
long K51_9615 = getLong("mFOK51_9615");
if (K51_9615 > 0)
{
addCredit(12,K51_9615);
}
long K51_9616 = getLong("mFOK51_9616");
if (K51_9616 > 0)
{
addCredit(13,K51_9616);
}
long K51_9617 = getLong("mFOK51_9617");
if (K51_9617 > 0)
{
addCredit(14,K51_9617);
}
long K51_9618 = getLong("mFOK51_9618");
if (K51_9618 > 0)
{
addCredit(15,K51_9618);
}
long K51_9619 = getLong("mFOK51_9619");
if (K51_9619 > 0)
{
addCredit(16,K51_9619);
}
long K51_9621 = getLong("mFOK51_9621");
if (K51_9621 > 0)
{
addCredit(17,K51_9621);
}
long K51_9622 = getLong("mFOK51_9622");
if (K51_9622 > 0)
{
addCredit(18,K51_9622);
}
long K51_9623 = getLong("mFOK51_9623");
if (K51_9623 > 0)
{
addCredit(19,K51_9623);
}
long K51_9624 = getLong("mFOK51_9624");
if (K51_9624 > 0)
{
addCredit(20,K51_9624);
}
long K51_9625 = getLong("mFOK51_9625");
if (K51_9625 > 0)
{
addCredit(21,K51_9625);
}
long K51_9626 = getLong("mFOK51_9626");
if (K51_9626 > 0)
{
addCredit(22,K51_9626);
}
long K51_9627 = getLong("mFOK51_9627");
if (K51_9627 > 0)
{
addCredit(23,K51_9627);
}
long K51_9628 = getLong("mFOK51_9628");
if (K51_9628 > 0)
{
addCredit(24,K51_9628);
}
long K51_9629 = getLong("mFOK51_9629");
if (K51_9629 > 0)
{
addCredit(25,K51_9629);
}
long K51_9631 = getLong("mFOK51_9631");
if (K51_9631 > 0)
{
addCredit(26,K51_9631);
}
long K51_9632 = getLong("mFOK51_9632");
if (K51_9632 > 0)
{
addCredit(27,K51_9632);
}
long K51_9633 = getLong("mFOK51_9633");
if (K51_9633 > 0)
{
addCredit(28,K51_9633);
}
long K51_9635 = getLong("mFOK51_9635");
if (K51_9635 > 0)
{
addCredit(29,K51_9635);
}
long K51_9636 = getLong("mFOK51_9636");
if (K51_9636 > 0)
{
addCredit(30,K51_9636);
}
long K51_9637 = getLong("mFOK51_9637");
if (K51_9637 > 0)
{
addCredit(31,K51_9637);
}
long K51_9638 = getLong("mFOK51_9638");
if (K51_9638 > 0)
{
addCredit(32,K51_9638);
}
long K51_9639 = getLong("mFOK51_9639");
if (K51_9639 > 0)
{
addCredit(33,K51_9639);
}
long K51_9640 = getLong("mFOK51_9640");
if (K51_9640 > 0)
{
addCredit(34,K51_9640);
}
long K51_9641 = getLong("mFOK51_9641");
if (K51_9641 > 0)
{
addCredit(35,K51_9641);
}
long K51_9642 = getLong("mFOK51_9642");
if (K51_9642 > 0)
{
addCredit(36,K51_9642);
}
long K51_9643 = getLong("mFOK51_9643");
if (K51_9643 > 0)
{
addCredit(37,K51_9643);
}
long K51_9644 = getLong("mFOK51_9644");
if (K51_9644 > 0)
{
addCredit(38,K51_9644);
}
long K51_9645 = getLong("mFOK51_9645");
if (K51_9645 > 0)
{
addCredit(39,K51_9645);
}
long K51_9646 = getLong("mFOK51_9646");
if (K51_9646 > 0)
{
addCredit(40,K51_9646);
}


// The total adds all forty amounts as read, including any zero or negative ones that were never
// passed to addCredit.
long K51_9647 = setLong("mFOK51_9647",K51_9601+K51_9602+K51_9603+K51_9604+
     K51_9606+K51_9607+K51_9609+K51_9611+K51_9612+K51_9613+K51_9614+
     K51_9615+K51_9616+K51_9617+K51_9618+K51_9619+K51_9621+K51_9622+
     K51_9623+K51_9624+K51_9625+K51_9626+K51_9627+K51_9628+K51_9629+
     K51_9631+K51_9632+K51_9633+K51_9635+K51_9636+K51_9637+K51_9638+
     K51_9639+K51_9640+K51_9641+K51_9642+K51_9643+K51_9644+K51_9645+
     K51_9646);

setBoolean("POK511CR", (K51_9647 > 0 ? true : false));

// A "99" means a fourth distinct code found all three slots taken, so the single remaining slot
// carries the full total instead of any one credit.
if (string.Equals(getString("sFOK51_0305F62L2"), "99", StringComparison.OrdinalIgnoreCase))
{
setLong("mFOK51_0510",K51_9647);
}

setString("sFOK51_9620",getString("sFOK51_0305F62L2"));
}

/// <summary>
/// Codes arrive from docalc as 1 to 40, so a padded code never equals "99".
/// </summary>
public virtual void  addCredit(int code, long amount)
{
// Left-pads to two digits by prefixing "00" and keeping the last two characters: 7 becomes "007"
// then "07", and 12 becomes "0012" then "12".
String code_text = "" + code;
code_text = "00" + code_text;
code_text = code_text.Substring(code_text.Length - 2);

// Slots are tried in order; a slot already holding the same code gets the new amount in place of
// the old one rather than adding to it.
if ((isNull("sFOK51_0305F62L2")) || (string.Equals(getString("sFOK51_0305F62L2"), code_text, StringComparison.OrdinalIgnoreCase)))
{
setString("sFOK51_0305F62L2", code_text);
setLong("mFOK51_0510", amount);
}
else if((isNull("sFOK51_0305F71L2")) || (string.Equals(getString("sFOK51_0305F71L2"), code_text, StringComparison.OrdinalIgnoreCase)))
{
setString("sFOK51_0305F71L2", code_text);
setLong("mFOK51_0420", amount);
}
else if ((isNull("sFOK51_0305F73L2")) || (string.Equals(getString("sFOK51_0305F73L2"), code_text, StringComparison.OrdinalIgnoreCase)))
{
setString("sFOK51_0305F73L2", code_text);
setLong("mFOK51_0650", amount);
}
else
{
setString("sFOK51_0305F62L2", "99");
setString("sFOK51_0305F71L2", "");
setString("sFOK51_0305F73L2", "");
setLong("mFOK51_0510", 0);
setLong("mFOK51_0420", 0);
setLong("mFOK51_0650", 0);
}
}
}
}

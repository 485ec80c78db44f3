// Stand-in for the store's billing service: it answers every purchase as unpaid. Only a test's own
// call to AnswerPaidForTest makes it answer paid.
using System;

public static class BillingService
{
	static bool answerPaid;

	public static bool Purchase(string sku)
	{
		Console.WriteLine("Billing: purchase " + sku + " answered " + (answerPaid ? "paid" : "unpaid"));
		return answerPaid;
	}

	public static void AnswerPaidForTest(bool paid)
	{
		answerPaid = paid;
	}

	internal static void Reset()
	{
		answerPaid = false;
	}
}

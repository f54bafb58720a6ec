/*
 * Exception without a message; ok_to_exit catches it to report a failed save.
 */
using System;

namespace PelreVia {

public class SavingException : System.ApplicationException
{
	public SavingException() {   }
}
}

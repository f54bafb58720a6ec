/*
 * Signals malformed config data, with a message naming the bad key or block.
 */
using System;

namespace PelreVia {

public class ParserException : System.ApplicationException
{
	public ParserException(string message) : base(message) {   }
}
}

// Replaces part of the J# runtime: java.security.InvalidKeyException.
using System;

namespace java.security
{
    public class InvalidKeyException : Exception
    {
        public InvalidKeyException(string message) : base(message) { }
    }
}

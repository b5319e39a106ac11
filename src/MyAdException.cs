/*
 * Exception type deriving from InvalidOperationException, with no members of its own.
 */
using System;

namespace Checkers
{
    public class MyAdException : InvalidOperationException
    {
        public MyAdException()
        {
        }
    }
}

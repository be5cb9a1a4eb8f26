/*
 * Lets tests call the Client assembly's private static Program methods by name; a failure inside
 * such a method reaches the test as its own exception with its original stack, not wrapped in
 * TargetInvocationException, so tests can assert on it directly.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EtXml.Tests
{
    // Calls the harness's own private static methods in Program, as its menu does.
    static class Harness
    {
        static readonly Type Program = Type.GetType("Galvanex.Soap.WebApi.TestHarness.Program, Client", true);

        public static object Call(string method, params object[] args)
        {
            try
            {
                return Program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }
}

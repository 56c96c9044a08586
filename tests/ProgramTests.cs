/*
 * Runs the "Program" assembly's entry point with console input and output redirected, and checks
 * that the input "hello world" gets "Wrong!!" after the prompt.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace TestEzDotNET.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void WrongGuessIsAnsweredWrong()
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader("hello world\n"));
            Console.SetOut(output);

            Assembly.Load("Program").EntryPoint.Invoke(null, null);

            // Prompt and reply share one line because redirected input is never echoed into the
            // captured output.
            Assert.Equal("Enter Something: Wrong!!" + Environment.NewLine, output.ToString());
        }
    }
}

/*
 * Drives Arguments.DoSomething end to end: Run captures each command's console output as lines,
 * and a later command sees tasks added by earlier ones.
 */
using System;
using System.IO;
using Xunit;

namespace MyTodoApp
{
    public class ArgumentsTests
    {
        public ArgumentsTests()
        {
            // xUnit builds a new instance for each test, so each test runs in its own fresh
            // temporary directory.
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        }

        private static string[] Run(params string[] args)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            new Arguments().DoSomething(args);
            // Empty entries are dropped, so a trailing newline adds no blank final element.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void AddedTaskShowsInLaterList()
        {
            Run("add", "buy", "milk");
            Assert.Equal(new[] { "[ ] buy milk" }, Run("list"));
        }

        [Fact]
        public void CompleteMarksTheIndexedTask()
        {
            Run("add", "a");
            Run("add", "b");
            // Indices are zero-based, so "1" picks b, the second task added.
            Run("complete", "1");
            Assert.Equal(new[] { "[ ] a", "[x] b" }, Run("list"));
        }

        [Fact]
        public void RemoveDropsTaskAndNextMovesUp()
        {
            Run("add", "a");
            Run("add", "b");
            Run("remove", "0");
            Assert.Equal(new[] { "[ ] b" }, Run("list"));
        }

        [Fact]
        public void NoOrUnknownCommandPrintsUsage()
        {
            Assert.StartsWith("Usage", Run()[0]);
            Assert.StartsWith("Usage", Run("help")[0]);
        }

        [Fact]
        public void RemovePastEndThrows()
        {
            // The list starts empty, so index 0 is past the end and the exception escapes
            // DoSomething.
            Assert.Throws<ArgumentOutOfRangeException>(() => Run("remove", "0"));
        }
    }
}

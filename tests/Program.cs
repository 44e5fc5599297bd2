namespace WOTLauncher.Tests
{
    static class Program
    {
        /// <summary>
        /// Runs this assembly's tests in NUnit's console runner, so that the launcher's fallbacks
        /// look beside this exe (its output folder) rather than beside nunit-console.
        /// </summary>
        static int Main()
        {
            return NUnit.ConsoleRunner.Runner.Main(new[] { typeof(Program).Assembly.Location, "-noresult" });
        }
    }
}

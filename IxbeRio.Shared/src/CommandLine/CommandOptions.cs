namespace IxbeRio.Shared.CommandLine
{
    /// <summary>
    /// The program's command line, kept once for the process.
    /// </summary>
    public class CommandOptions
    {
        private static CommandOptions _instance;

        public string[] Arguments { get; private set; }

        private CommandOptions(string[] args)
        {
            Arguments = args ?? new string[0];
        }

        public static CommandOptions CreateInstance(string[] args)
        {
            _instance = new CommandOptions(args);
            return _instance;
        }
    }
}

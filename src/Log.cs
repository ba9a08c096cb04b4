namespace Hazel
{
	public enum LogLevel
	{
		Info,
		Error
	}

	public static class Log
	{
		public static void Info(string message, params object[] args) => LogMessage(LogLevel.Info, message, args);

		public static void Error(string message, params object[] args) => LogMessage(LogLevel.Error, message, args);

		// Formats only when arguments are given, so a message may hold braces (an exception text does).
		private static void LogMessage(LogLevel level, string message, object[] args)
		{
			string text = args != null && args.Length > 0 ? string.Format(message, args) : message;
			NativeInterop.Fixed((int)level, text, InternalCalls.Log_LogMessage);
		}
	}
}

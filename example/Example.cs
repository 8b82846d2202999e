/*
 * Passes each command-line argument in turn to checkForLogFile as a log message.
 */
#:project ../src/LogFileLogging.csproj
foreach (string logInformation in args)
{
    LogFileLogging.Main.checkForLogFile(logInformation);
}

/*
 * Declares the logging calls the game makes: plain, warning and error messages with format
 * variants, assertions with a format variant, exceptions, break requests, and an enabled flag that
 * an implementation reports.
 */
using System;

/// <summary>The game's logging interface (LoggerCoreAdapter forwards it to the engine's Debug).</summary>
public interface ILogger
{
    bool enabled { get; }
    void Assert(bool condition);
    void Assert(bool condition, object message);
    void AssertFormat(bool condition, string format, params object[] args);
    void Break();
    void DebugBreak();
    void Log(object message);
    void LogError(object message);
    void LogErrorFormat(string format, params object[] args);
    void LogException(Exception exception);
    void LogFormat(string format, params object[] args);
    void LogWarning(object message);
    void LogWarningFormat(string format, params object[] args);
}

/*
 * Implements ILogger by forwarding log, warning, error, exception and break calls to the matching
 * UnityEngine.Debug methods, and reports enabled from the Debug logger's logEnabled flag.
 */
using System;

public class LoggerCoreAdapter : ILogger
{
    /// <summary>
    /// Members are implemented explicitly, so they can only be called through an ILogger reference,
    /// not through a LoggerCoreAdapter variable.
    /// </summary>
    bool ILogger.enabled { get {
            return UnityEngine.Debug.logger.logEnabled;
        } }

    void ILogger.Assert(bool condition)
    {
    }

    void ILogger.Assert(bool condition, object message)
    {
    }

    void ILogger.AssertFormat(bool condition, string format, params object[] args)
    {
    }

    void ILogger.Break()
    {
        UnityEngine.Debug.Break();
    }

    void ILogger.DebugBreak()
    {
        UnityEngine.Debug.DebugBreak();
    }

    void ILogger.Log(object message)
    {
        UnityEngine.Debug.Log(message);
    }

    void ILogger.LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }

    void ILogger.LogErrorFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogErrorFormat(format, args);
    }

    void ILogger.LogException(Exception exception)
    {
        UnityEngine.Debug.LogException(exception);
    }

    void ILogger.LogFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogFormat(format, args);
    }

    void ILogger.LogWarning(object message)
    {
        UnityEngine.Debug.LogWarning(message);
    }

    void ILogger.LogWarningFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogWarningFormat(format, args);
    }
}

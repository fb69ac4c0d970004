/*
 * Wraps a call so that its outcome, success or a caught exception, comes back as a value instead
 * of a throw, with a generic subclass that also carries the returned data. Try runs a delegate
 * once, and Retry runs it up to a given number of times and folds every failure into one flattened
 * AggregateException. Both can append failures to a shared UTF-8 log file that the static
 * constructor opens once per process, unless UserConstants.Logless is set. Writes to that file are
 * serialized through one lock object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Runtime.ExceptionServices;
using System.IO;

namespace A2300SetupManager.Util
{
    public class AResult
    {
        private static readonly string EXCEPTION_MESSAGE = "An unknown exception has occurred.";
        private static object _syncObject = new object();
        private static StreamWriter _sw;

        public bool IsValid { get; protected set; }
        public Exception Exception { get; protected set; }

        static AResult()
        {
            InitializeLogWriter();
        }
        /// <summary>
        /// The default of true lets a plain new AResult() stand for success.
        /// </summary>
        public AResult(bool isValid = true)
        {
            IsValid = isValid;
        }
        public AResult(Exception ex)
        {
            IsValid = false;
            Exception = ex;
        }

        /// <summary>
        /// Only the top-level exception and the direct inner exceptions of an AggregateException
        /// are checked, without flattening. Results from Retry are already flattened, so nested
        /// failures show up there.
        /// </summary>
        public bool Exists<T>() where T : Exception
        {
            if (Exception == null) return false;
            else if (Exception is T) return true;
            else if (Exception is AggregateException)
            {
                var AE = (AggregateException)Exception;
                var exs = AE.InnerExceptions.OfType<T>();
                return exs.Count() > 0;
            }

            return false;
        }

        /// <summary>
        /// On .NET Framework this attribute lets the catch blocks below also receive
        /// corrupted-state exceptions such as access violations, which would otherwise skip them.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static AResult Try(Action action, bool writeLogAtException = false)
        {
            try
            {
                action();
                return new AResult(true);
            }
            catch (AggregateException ae)
            {
                if (writeLogAtException) HandleException(ae);
                return new AResult(ae);
            }
            catch (Exception ex)
            {
                if (writeLogAtException) HandleException(ex);
                return new AResult(ex);
            }
        }
        [HandleProcessCorruptedStateExceptions]
        public static AResult<T> Try<T>(Func<T> function, bool writeLogAtException = false)
        {
            try
            {
                T data = function();
                return new AResult<T>(data, true);
            }
            catch (AggregateException ae)
            {
                if (writeLogAtException) HandleException(ae);
                return new AResult<T>(ae);
            }
            catch (Exception ex)
            {
                if (writeLogAtException) HandleException(ex);
                return new AResult<T>(ex);
            }
        }
        /// <summary>
        /// A retryCount of 3 runs i = 2, 1, 0, giving at most three attempts, and the first success
        /// returns at once. With a count of zero or less the loop is skipped and the result is
        /// invalid with an empty aggregate.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static AResult Retry(Action action, int retryCount, bool writeLogAtException = false)
        {
            var exceptions = new List<Exception>();
            for (int i = retryCount - 1; i >= 0; i--)
            {
                try
                {
                    action();
                    return new AResult(true);
                }
                catch (Exception ex)
                {
                    exceptions.Add(ex);
                }
            }

            // Logging happens only after every attempt has failed, so a run that eventually
            // succeeds writes nothing.
            if (writeLogAtException)
            {
                foreach (var ex in exceptions)
                {
                    if (ex is AggregateException) HandleException((AggregateException)ex);
                    else HandleException(ex);
                }
            }

            AResult result;
            // If the aggregate cannot be built, the result still ends up invalid, with a generic
            // ApplicationException in its place.
            try
            {
                var AE = new AggregateException(exceptions.ToArray()).Flatten();
                result = new AResult(AE);
            }
            catch (Exception)
            {
                result = new AResult(new ApplicationException(EXCEPTION_MESSAGE));
            }

            return result;
        }
        /// <summary>
        /// Behaves the same as the non-generic Retry, but returns the function's value on the first
        /// success.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static AResult<T> Retry<T>(Func<T> function, int retryCount, bool writeLogAtException = false)
        {
            var exceptions = new List<Exception>();
            for (int i = retryCount - 1; i >= 0; i--)
            {
                try
                {
                    T data = function();
                    return new AResult<T>(data, true);
                }
                catch (Exception ex)
                {
                    exceptions.Add(ex);
                }
            }

            if (writeLogAtException)
            {
                foreach (var ex in exceptions)
                {
                    if (ex is AggregateException) HandleException((AggregateException)ex);
                    else HandleException(ex);
                }
            }

            AResult<T> result;
            try
            {
                var AE = new AggregateException(exceptions.ToArray()).Flatten();
                result = new AResult<T>(AE);
            }
            catch (Exception)
            {
                result = new AResult<T>(new ApplicationException(EXCEPTION_MESSAGE));
            }

            return result;
        }

        /// <summary>
        /// Runs once from the static constructor. Every failure here is swallowed, so a folder or
        /// file that cannot be created leaves _sw null.
        /// </summary>
        private static void InitializeLogWriter()
        {
            if (UserConstants.Logless) return;

            var path = Path.Combine(System.Windows.Forms.Application.StartupPath, "Log", "AResult");
            try
            {
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                // Clears any zero-length log files already in the folder, so runs that logged
                // nothing don't pile up empty files.
                Directory.GetFiles(path)
                    .Select(f => new FileInfo(f))
                    .Where(f => f.Length <= 0)
                    .ToList()
                    .ForEach(f => f.Delete());
            }
            catch (Exception) {	}

            // The file name is the current time as an OLE Automation date, fractional days to four
            // decimals, so noon yields a name ending in .5000.log.
            var fileName = Path.Combine(path, string.Format("{0:f4}.log", DateTime.Now.ToOADate()));
            try
            {
                // Opens the file in append mode. The writer stays open for the life of the
                // process.
                _sw = new StreamWriter(fileName, true, Encoding.UTF8);
            }
            catch (Exception) { _sw = null; }
        }
        private static void HandleException(Exception ex)
        {
            if (UserConstants.Logless) return;

            bool msLocked = false;
            try
            {
                // Using the lockTaken overload means the finally block releases the lock only if
                // it was actually acquired.
                Monitor.Enter(_syncObject = _syncObject, ref msLocked);
                // Any write failure, including a writer that was never opened, is swallowed so
                // that logging does not throw into the caller.
                try
                {
                    _sw.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff"));
                    _sw.WriteLine(ex.GetType());
                    _sw.WriteLine(ex.Message);
                    _sw.WriteLine(ex.StackTrace);
                    _sw.WriteLine();
                    _sw.Flush();
                }
                catch (Exception) { }
            }
            finally
            {
                if (msLocked) Monitor.Exit(_syncObject);
            }
        }
        /// <summary>
        /// Flattens nested aggregates first, then writes one timestamp followed by a numbered block
        /// for each inner exception, such as "InnerExceptions (1/2)".
        /// </summary>
        private static void HandleException(AggregateException ae)
        {
            if (UserConstants.Logless) return;

            bool msLocked = false;
            try
            {
                Monitor.Enter(_syncObject = _syncObject, ref msLocked);
                try
                {
                    var fae = ae.Flatten();
                    _sw.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff"));
                    for (var i = 0; i < fae.InnerExceptions.Count; i++)
                    {
                        var e = fae.InnerExceptions[i];
                        _sw.WriteLine("InnerExceptions ({0}/{1})", i + 1, fae.InnerExceptions.Count);
                        _sw.WriteLine(e.GetType());
                        _sw.WriteLine(e.Message);
                        _sw.WriteLine(e.StackTrace);
                    }
                    _sw.WriteLine();
                    _sw.Flush();
                }
                catch (Exception) { }
            }
            finally
            {
                if (msLocked) Monitor.Exit(_syncObject);
            }
        }
    }

    public class AResult<T> : AResult
    {
        public T Data { get; protected set; }

        public AResult(T data, bool isValid = true)
            : base(isValid)
        {
            Data = data;
        }
        /// <summary>
        /// Data becomes the type's default, such as null for reference types or 0 for int, so check
        /// IsValid before reading Data.
        /// </summary>
        public AResult(Exception ex)
            : base(ex)
        {
            Data = default(T);
        }
    }
}

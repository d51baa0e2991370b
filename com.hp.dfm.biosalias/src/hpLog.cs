/*
 * Provides a leveled logger that sends messages to a list of listeners, along with event-argument,
 * setting and enum types and registry and thread-id P/Invoke declarations. Each public logging
 * method on hpLog passes a level and a message to one synchronized WriteLine. WriteLine does no
 * work unless at least one listener's threshold is at or below that level. When something will be
 * written, it formats the message, takes one timestamp and thread id, and builds a caller prefix
 * by walking a set number of frames up the stack. That stack walk depends on every logging wrapper
 * staying a real frame, which is why the wrappers are marked no-inlining.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace com.hp.dfm.biosalias
{
    /// <summary>
    /// Its only state is the listener list and the stack depth. Callers add listeners directly to
    /// the public list, and a message reaches each listener whose level is at or below the
    /// message's level.
    /// </summary>
    public class hpLog
    {
        /// <summary>
        /// Listeners receive each line in list order. With an empty list, every logging call
        /// returns after the threshold scan.
        /// </summary>
        public List<LogListener> Listeners = new List<LogListener>();

     #region Force Synchronization
        /// <summary>
        /// Conditional("TRACE") removes calls to these methods at compile time unless the calling
        /// code is built with TRACE defined, and the arguments are then not evaluated at all.
        /// NoInlining keeps each wrapper as its own stack frame, and WriteLine counts on exactly
        /// one wrapper frame between it and the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional ("TRACE")]
        public void  TraceIn(string value)
        {
            // The single-argument overloads pass an empty params array, so the message never goes
            // through String.Format and literal braces in it are kept unchanged.
            WriteLine(Level.TraceIn, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void TraceIn(string value, params object[] objects)
        {
            // Here the text is a composite format string; e.g. TraceIn("id={0}", 7) writes "id=7".
            WriteLine(Level.TraceIn, value, objects);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void TraceIn()
        {
            // An empty message still produces a line whose prefix names the caller.
            WriteLine(Level.TraceIn, "");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void TraceOut(string value)
        {
            WriteLine(Level.TraceOut, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void TraceOut(string value, params object[] objects)
        {
            WriteLine(Level.TraceOut, value, objects);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void TraceOut()
        {
            WriteLine(Level.TraceOut, "");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Verbose(string value)
        {
            WriteLine(Level.Verbose, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Verbose(string value, params object[] objects)
        {
            WriteLine(Level.Verbose, value, objects);
        }
    #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Information(string value)
        {
            WriteLine(Level.Information, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Information(string value, params object[] objects)
        {
            WriteLine(Level.Information, value, objects);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Warning(string value)
        {
            WriteLine(Level.Warning, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Warning(string value, params object[] objects)
        {
            WriteLine(Level.Warning, value, objects);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Error(string value)
        {
            WriteLine(Level.Error, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]

        public void Error(string value, params object[] objects)
        {
            WriteLine(Level.Error, value, objects);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Diag(string value)
        {
            WriteLine(Level.Diag, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Diag(string value, params object[] objects)
        {
            WriteLine(Level.Diag, value, objects);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Critical(string value)
        {
            WriteLine(Level.Critical, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [Conditional("TRACE")]
        public void Critical(string value, params object[] objects)
        {
            WriteLine(Level.Critical, value, objects);
        }

        /// <summary>
        /// Number of frames above WriteLine to inspect for the prefix. Frame 0 is WriteLine, 1 is
        /// the public logging method, and 2 is the code that called it.
        /// </summary>
        private int m_nStackLevel = 2;
        /// <summary>
        /// This method sets the stack offset  to the correct prefix information.
        /// </summary>
        /// <param name="nLevel">stack level OVER the calling function level</param>
        /// <returns>true if sucessfull false if there is a problem ( not inrange)</returns>
        public bool SetStackLevel(int nLevel)
        {
            bool bRet = false;
            // Only 1 to 5 is accepted; e.g. 3 names the caller's caller, which fits when logging
            // goes through one extra helper. An out-of-range value leaves the current depth
            // unchanged and returns false.
            if ((nLevel > 0) && (nLevel <= 5))
            {
                m_nStackLevel = nLevel;
                bRet = true;
            }
            return (bRet);
        }

        /// <summary>
        /// Returns the C# keyword for the listed built-in types and the namespace-qualified full
        /// name for any other type. For array, by-ref and pointer types it recurses on the element
        /// type; e.g. int[][] gives "int[][]", an out string parameter gives "string&amp;", and
        /// decimal gives "System.Decimal". A null type throws ArgumentNullException.
        /// </summary>
        private static string FriendlyTypeName(Type type)
        {
            // The friendly name of the given type.
            string name = null;

            // Test for null.
            if (type == null)
                throw new ArgumentNullException();

            // Test for arrays.
            if (type.IsArray)
                name = FriendlyTypeName(type.GetElementType()) + "[]";

            // Test for references.
            else if (type.IsByRef)
                name = FriendlyTypeName(type.GetElementType()) + "&";

            // Test for pointers.
            else if (type.IsPointer)
                name = FriendlyTypeName(type.GetElementType()) + "*";

            // Primitive types
            else if (type == typeof(void))
                name = "void";
            else if (type == typeof(string))
                name = "string";
            else if (type == typeof(char))
                name = "char";
            else if (type == typeof(bool))
                name = "bool";
            else if (type == typeof(sbyte))
                name = "sbyte";
            else if (type == typeof(short))
                name = "short";
            else if (type == typeof(int))
                name = "int";
            else if (type == typeof(long))
                name = "long";
            else if (type == typeof(byte))
                name = "byte";
            else if (type == typeof(ushort))
                name = "ushort";
            else if (type == typeof(uint))
                name = "uint";
            else if (type == typeof(ulong))
                name = "ulong";
            else if (type == typeof(IntPtr))
                name = "IntPtr";
            else if (type == typeof(UIntPtr))
                name = "UIntPtr";
            else if (type == typeof(float))
                name = "float";
            else if (type == typeof(double))
                name = "double";
            else if (type == typeof(object))
                name = "object";

            // Otherwise.
            else
                name = type.FullName;

            // Return the friendly name.
            return name;
        }

        /// <summary>
        /// Joins the parameter type names with bare commas and leaves out parameter names; e.g.
        /// (string s, int n) gives "string,int", and no parameters gives an empty string.
        /// </summary>
        private static string FriendlyArgumentList(ParameterInfo[] args)
        {
            // Resultant textual representaion of the parameter list.
            string prms = string.Empty;

            // Validate
            if (args == null)
                throw new ArgumentNullException();

            // Format all known parameters.
            foreach (ParameterInfo p in args)
            {
                if (prms.Length > 0)
                    prms += ",";
                prms += FriendlyTypeName(p.ParameterType);
            }

            // Return the result.
            return prms;
        }

        /// <summary>
        /// Returns the return type followed by the parameter list, without the method name; e.g.
        /// "void(string,int[])". A constructor is not a MethodInfo, so it gets null, and the prefix
        /// then shows empty braces.
        /// </summary>
        private static string MethodSignature(MethodBase methodBase)
        {
            // Method signature as a string.
            string name = null;

            // Verify methodBase is not null.
            if (methodBase == null)
                throw new ArgumentNullException();

            // Handle MethodInfo objects.
            if (methodBase is MethodInfo)
            {
                name = FriendlyTypeName((methodBase as MethodInfo).ReturnType)
                + "(" + FriendlyArgumentList(methodBase.GetParameters()) + ")";
            }

            return name;
        }

        /// <summary>
        /// Writes a tracing line (message only) in the listeners
        /// </summary>
        /// <param name="value">message to write</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private void WriteLine(Level level, string value, params object[] objects)
        {
            // This first pass only decides whether any listener wants this level, so formatting
            // and the stack walk are skipped when nothing would be written.
            bool bWrite = false; // for Performance

            foreach (LogListener thisListener in this.Listeners)
            {
                // A listener's level is a threshold: the listener takes messages whose numeric
                // level is equal or higher. Critical is 100 and Never is 99, so a listener set to
                // Never still receives Critical messages but nothing else.
                if (level >= thisListener.level)
                {
                    bWrite = true;
                    break; // for Performance
                }
            }

            if (bWrite)
            {
                // Format errors, such as {1} with only one argument, are not passed on to the
                // caller. The unformatted text is kept and a marker is put in front of it.
                try
                {
                    if (objects != null)
                        if (objects.Length > 0)
                            value = String.Format(value, objects);
                }
                catch
                {
                    value = "*** MISMATCHED {}'s and args *** " + value;
                }

                string prefix = "";
                // Timestamp and thread id are taken once, so every listener records the same
                // values for the same line.
                DateTime timestamp = DateTime.Now;
                int threadId = AppDomain.GetCurrentThreadId();

                // A new StackTrace is built for each written line. The frame index assumes the
                // call went through exactly one wrapper, which the attributes on the wrappers keep
                // true.
                System.Diagnostics.StackFrame stackFrame = new System.Diagnostics.StackTrace().GetFrame(m_nStackLevel);
                MethodBase methodInfo = stackFrame.GetMethod();

                // The prefix starts as Type::Method of the frame's method, e.g. "Parser::Load".
                prefix = ((methodInfo.ReflectedType.Name != null) ? methodInfo.ReflectedType.Name : "") + "::" + methodInfo.Name;

                // Calls from assemblies other than the entry assembly get that assembly's simple
                // name in brackets, e.g. "[Lib]Parser::Load".
                if (Assembly.GetEntryAssembly() != methodInfo.ReflectedType.Assembly)
                {
                    prefix = "[" + methodInfo.ReflectedType.Assembly.GetName().Name + "]" + prefix;
                }

                // Full example: int Load(string) in class Parser in the entry assembly gives
                // "Parser::Load{int(string)}".
                prefix = prefix + "{" + MethodSignature(methodInfo) + "}";

                foreach (LogListener thisListener in this.Listeners)
                {
                    if (level >= thisListener.level)
                    {
                       thisListener.WriteLine(level, timestamp, threadId, prefix, value);
                    }
                }
            }
        }
    }

    #region Event Definitions

    /// <summary>
    /// Carries one comparison message, its severity, and the source name and data for each side.
    /// Setters are internal, so only code in this assembly fills it in and handlers only read it.
    /// </summary>
    public class ComparerEventArgs : EventArgs
    {
        public string Message { get; internal set; }
        public MessageType Severity { get; internal set; }
        public string LeftSource { get; internal set; }
        public string LeftData { get; internal set; }
        public string RightSource { get; internal set; }
        public string RightData { get; internal set; }
    }

    /// <summary>
    /// Same pattern for parser messages, with a single source.
    /// </summary>
    public class ParserEventArgs : EventArgs
    {
        public string Message { get; internal set; }
        public MessageType Severity { get; internal set; }
        public string Source { get; internal set; }
    }
    #endregion

    /// <summary>
    /// Equals(SettingValue) and GetHashCode look only at Name and ignore Label, Values, Cascade and
    /// Depends. Two settings with the same name but different values therefore compare equal
    /// through that overload.
    /// </summary>
    public class SettingValue
    {
        public string Name { get; internal set; }
        public string Label { get; internal set; }
        public string[] Values { get; internal set; }
        public List<System.Tuple<string, string, string>> Cascade { get; internal set; }
        public List<System.Tuple<string, string, string>> Depends { get; internal set; }

        public bool Equals(SettingValue other)
        {
            return other.Name == this.Name;
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }

    /// <summary>
    /// P/Invoke declarations for registry access and the native thread id. The registry functions
    /// return a Win32 status code, zero on success, instead of throwing. SetLastError lets callers
    /// read Marshal.GetLastWin32Error afterwards.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern UInt32 RegOpenKeyEx(
              UIntPtr hKey,
              string subKey,
              UInt32 ulOptions,
              Int32 samDesired,
              out UIntPtr hkResult);

        /// <summary>
        /// lpcbData is in/out: it goes in as the buffer size in bytes and comes back as the size of
        /// the stored data. A null lpData with a zero size asks only for the required size.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern UInt32 RegQueryValueEx(
          UIntPtr hKey,
          string lpValueName,
          UIntPtr lpReserved,
          out UInt32 lpType,
          [Out] byte[] lpData,
          ref UInt32 lpcbData);

        /// <summary>
        /// Closes a handle that RegOpenKeyEx returned.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern UInt32 RegCloseKey(
            UIntPtr hKey);

        [DllImport("kernel32.dll")]
        public static extern int GetCurrentThreadId();

    }
    #region Enum Definitions

    /// <summary>
    /// Order matters because WriteLine compares these values numerically against each listener's
    /// threshold. Diag (6) ranks above Error (5), and Critical (100) ranks above Never (99).
    /// </summary>
    public enum Level : uint
    {
        TraceIn = 0,
        TraceOut = 1,
        Verbose = 2,
        Information = 3,
        Warning = 4,
        Error = 5,
        Diag = 6,
        Critical = 100,
        Never = 99
    }

    public enum AccessEnumeration
    {
        /// <summary>
        /// The @ only escapes the C# keyword. Enum.ToString and Enum.Parse see the member's name as
        /// "readonly", without the @.
        /// </summary>
        @readonly,
        readwrite,
        writeonly,
        execute
    }

    public enum MessageType
    {
        /// <summary>
        /// Debug is fixed at 0, and Warn and Error follow as 1 and 2.
        /// </summary>
        Debug = 0,
        Warn,
        Error
    }

    public enum TypeEnumeration
    {
        Unknown,
        GenericIntegerType,
        GenericStringType,
        GenericPasswordType,
        GenericOrderedListType,
        GenericEnumerationType
    }

    public enum DatatypeEnumeration
    {
        Unknown,
        /// <summary>
        /// As above, these member names are "string", "int" and "enum" as text; the @ is not part
        /// of the name.
        /// </summary>
        @string,
        @int,
        list,
        @enum,
        password
    }

    public enum CompareResultType
    {
        BothMatch,
        LeftOnly,
        RightOnly,
        BothDifferent
    }
    #endregion
}

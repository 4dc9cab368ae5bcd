using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;

/// <summary>
/// Loads a native runtime beside the executable and hands it this module's base address. Each
/// static constructor calls Startup before its type is used, so whichever type is touched first
/// brings the runtime up.
/// </summary>
public class obvozo
{
    /// <summary>
    /// Set at the start of LoadRuntimes, then overwritten with MainDLL's result. A false result
    /// lets a later Startup call try again.
    /// </summary>
    static bool started = false;
    /// <summary>
    /// Module base handed to the native runtime. GetString passes it on every call, so it must be
    /// set by LoadRuntimes first.
    /// </summary>
    private static IntPtr AppImageBase = IntPtr.Zero;
    /// <summary>
    /// Byte count of the runtime image stored at the end of this assembly's file. Zero makes
    /// ImportRuntime return at once without extracting anything.
    /// </summary>
    private static int ImportRuntimeSize = 0;
#region DLL
    [DllImport("KERNEL32.DLL", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetModuleHandleA")]
    private static extern IntPtr GetModuleHandle(string moduleName);

    [DllImport("KERNEL32.DLL", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "SetEnvironmentVariableA")]
    private static extern bool SetEnvironmentVariable(string name, string value);

    // C++ Import
    [DllImport("znsoft.dll", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "CheckRuntime", CallingConvention = CallingConvention.Cdecl)]
    private static extern int CheckRuntime(IntPtr imageBase);
    /// <summary>
    /// The 32-bit and 64-bit imports share entry points. IntPtr.Size picks the set, so both DLLs
    /// must export the same signatures.
    /// </summary>
    [DllImport("znsoft.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "MainDLL", CallingConvention = CallingConvention.Cdecl)]
    private static extern bool MainDLL(IntPtr runtimeModule, IntPtr imageBase);
    [DllImport("znsoft.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetModuleBase", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr GetModuleBase(string moduleName);
    [DllImport("znsoft.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "EncryptString", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr EncryptString(IntPtr imageBase, int index);

    // C++ Import64
    [DllImport("znsoft64.dll", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "CheckRuntime", CallingConvention = CallingConvention.Cdecl)]
    private static extern int CheckRuntime64(IntPtr imageBase);
    [DllImport("znsoft64.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "MainDLL", CallingConvention = CallingConvention.Cdecl)]
    private static extern bool MainDLL64(IntPtr runtimeModule, IntPtr imageBase);
    [DllImport("znsoft64.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetModuleBase", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr GetModuleBase64(string moduleName);
    [DllImport("znsoft64.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "EncryptString", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr EncryptString64(IntPtr imageBase, int index);
#endregion

#region Encodings
    private static string ByteToString(byte[] bytes)
    {
        return System.Text.Encoding.ASCII.GetString(bytes);
    }

    private static string ByteToString(byte[] bytes, int index, int count)
    {
        return System.Text.Encoding.ASCII.GetString(bytes, index, count);
    }
#endregion
    /// <summary>
    /// Builds the runtime file name from bytes, so no literal name appears in the source.
    /// </summary>
    private static string GetRuntimeName()
    {
        byte[] e = new byte[]
        {
            0x7A,0x6E,0x73,0x6F,0x66,0x74,0x2E,0x64,0x6C,0x6C
        };
        return ByteToString(e);
    }
    public enum Framework
    {
        Framework20,
        Framework40,
        Framework45,
        FrameworkMono,
    };

    /// <summary>
    /// Repeat calls return early once started is true. LicenseHelper runs even when extraction or
    /// loading throws, and the exception still propagates to the caller.
    /// </summary>
    public static void Startup()
    {
        if (started)
            return;

        try
        {
            string assemblyDir = AppDomain.CurrentDomain.BaseDirectory;

            ImportRuntime(assemblyDir);
            LoadRuntimes();
        }
        finally
        {
            LicenseHelper();
        }
    }

    private static void LicenseHelper()
    {
        return;
    }

    /// <summary>
    /// Copies the trailing ImportRuntimeSize bytes of this assembly into the runtime file. It tries
    /// the base directory first and falls back to the temp folder. Returns false only when the
    /// fallback also fails.
    /// </summary>
    private static bool ImportRuntime(string assemblyDir)
    {
        byte[] characters = null;

        if (ImportRuntimeSize != 0)
        {
            characters = new byte[]
            {
                0x2F, 0x3A, 0x3B, 0x5C, 0x70, 0x61, 0x74, 0x68, 0x00
            };
        }
        else
            return true;
        try
        {
            string defaultPath = assemblyDir;

            // Adds a separator when the directory lacks a trailing one, so the file name can be
            // appended directly.
            if (assemblyDir.Substring(assemblyDir.Length - 1, 1) != ByteToString(characters, 3, 1))
                defaultPath = assemblyDir + ByteToString(characters, 3, 1);

            string manualDirectory = defaultPath;
            string strRuntimeName = GetRuntimeName();
            string strw_zn = Assembly.GetExecutingAssembly().Location;

            // An existing file is reused as is, with no size or content check.
            if (File.Exists(manualDirectory + strRuntimeName))
                return true;

            else
            {
                try
                {
                    // The buffer holds one spare byte. Only ImportRuntimeSize bytes are read and
                    // written.
                    byte[] memoryStream = new byte[ImportRuntimeSize + 1];

                    FileStream file = new FileStream(strw_zn, FileMode.Open, FileAccess.Read, FileShare.Read);

                    // Offset of the payload from the end of the file. For example, a 500000-byte
                    // file with ImportRuntimeSize 20000 seeks to 480000.
                    int Seekcollection = (int)(file.Length - ImportRuntimeSize);

                    file.Seek(Seekcollection, SeekOrigin.Begin);
                    file.Read(memoryStream, 0, ImportRuntimeSize);
                    file.Close();

                    FileStream output = new FileStream(manualDirectory + strRuntimeName, FileMode.Create, FileAccess.Write, FileShare.Write);
                    output.Seek(0, SeekOrigin.Begin);
                    output.Write(memoryStream, 0, ImportRuntimeSize);
                    output.Close();
                }
                catch
                {
                    // Used when the base directory cannot be written. The temp folder is added to
                    // this process's environment variable so the loader can find the DLL there.
                    defaultPath = Path.GetTempPath();

                    if (defaultPath.Substring(defaultPath.Length - 1, 1) != ByteToString(characters, 3, 1))
                        defaultPath = defaultPath + ByteToString(characters, 3, 1);

                    string defaultPath1 = Environment.GetEnvironmentVariable(ByteToString(characters, 4, 4));

                    // Skips the append when the temp path is already present, so repeated calls do
                    // not grow the variable.
                    if (defaultPath1.IndexOf(defaultPath) == -1)
                    {
                        SetEnvironmentVariable(ByteToString(characters, 4, 4), (defaultPath1 + ByteToString(characters, 1, 1)) + defaultPath.Replace(ByteToString(characters, 0, 1), ByteToString(characters, 3, 1)));
                    }

                    if (!File.Exists(defaultPath + strRuntimeName))
                    {
                        byte[] memoryStream = new byte[ImportRuntimeSize + 1];

                        FileStream file = new FileStream(strw_zn, FileMode.Open, FileAccess.Read, FileShare.Read);

                        int Seekcollection = (int)(file.Length - ImportRuntimeSize);

                        file.Seek(Seekcollection, SeekOrigin.Begin);
                        file.Read(memoryStream, 0, ImportRuntimeSize);
                        file.Close();

                        FileStream output = new FileStream(defaultPath + strRuntimeName, FileMode.Create, FileAccess.Write, FileShare.Write);
                        output.Seek(0, SeekOrigin.Begin);
                        output.Write(memoryStream, 0, ImportRuntimeSize);
                        output.Close();
                    }
                }
            } 
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Returns the native string for id, read as ANSI. Call this only after LoadRuntimes has set
    /// AppImageBase and loaded the DLL.
    /// </summary>
    public static string GetString(uint id)
    {
        string text = "";
        if (IntPtr.Size == 4)
        {
            text = Marshal.PtrToStringAnsi(EncryptString(AppImageBase, (int)id));
        }
        else
        {
            text = Marshal.PtrToStringAnsi(EncryptString64(AppImageBase, (int)id));
        }
        return text;
    }

    /// <summary>
    /// The flag only records bitness: Framework40 means a 32-bit process and the plain imports,
    /// while FrameworkMono means the 64 imports.
    /// </summary>
    private static void LoadRuntimes()
    {
        string RuntimeName;
        string AssemblyName;
        IntPtr RuntimeModule = IntPtr.Zero;
        IntPtr RuntimeHandle;
        int check_Runtime = 0;
        Framework Frameworkflags;

        string default_msg = null;

        if (started)
            return;
        started = true;

        if (IntPtr.Size == 4)
            Frameworkflags = Framework.Framework40;
        else
            Frameworkflags = Framework.FrameworkMono;

        AssemblyName = Assembly.GetExecutingAssembly().Location;
        // An empty Location occurs when the assembly has no file path. A fixed executable name is
        // used in its place.
        if (AssemblyName == "")
            AssemblyName = "ZnServer.exe";

        RuntimeModule = GetModuleHandle(AssemblyName);

        // Asks the runtime for the module base when the OS lookup by full path finds nothing.
        if (RuntimeModule == IntPtr.Zero)
        {
            if (Frameworkflags == Framework.Framework40)
                RuntimeModule = GetModuleBase("ZnServer.exe");
            else
                RuntimeModule = GetModuleBase64("ZnServer.exe");
        }

        if (RuntimeModule == IntPtr.Zero)
            throw new System.Exception("Not find manager image of memory, Program exception !");

        // store module base
        AppImageBase = RuntimeModule;
        RuntimeName = GetRuntimeName();

        if (Frameworkflags == Framework.Framework40)
            check_Runtime = CheckRuntime(RuntimeModule);
        else
            check_Runtime = CheckRuntime64(RuntimeModule);

        // Any nonzero CheckRuntime code aborts startup with an exception. Codes 1 to 5 have their
        // own messages, and others fall to the default.
        if (check_Runtime != 0)
        {
            switch (check_Runtime)
            {
                case 1:
                    default_msg = "Not find Framework Runtime, Please check you Framework!\n\r";
                    break;
                case 2:
                    default_msg = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\r";
                    break;
                case 3:
                    default_msg = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\rError Code : 0x0003\n\r";
                    break;
                case 4:
                    default_msg = "Maker Decoder Error\n\r";
                    break;
                case 5:
                    default_msg = "Imports Runtime DLL is Error\n\r";
                    break;
                default:
                    default_msg = "UNKWON ERROR";
                    break;
            }
            throw new System.Exception(default_msg);
        }

        // Looked up after CheckRuntime, which needs the runtime DLL already loaded in the process.
        RuntimeHandle = GetModuleHandle(RuntimeName);

        if (Frameworkflags == Framework.Framework20 || Frameworkflags == Framework.Framework40)
            started = MainDLL(RuntimeHandle, RuntimeModule);
        else
            started = MainDLL64(RuntimeHandle, RuntimeModule);
    }
}

/* Stand-in for the native protection runtime (znsoft.dll, znsoft64.dll) and for the two
 * KERNEL32.DLL calls that obvozo.cs makes. It is not that runtime: it reports the runtime
 * present and decrypts nothing. ZnServer.csproj builds it into libznsoft.so off Windows;
 * ZnServer's App.config maps the DLL names to it. */
#include <dlfcn.h>
#include <stdlib.h>

/* Any module asked for is this process. */
void *GetModuleHandleA(const char *moduleName)
{
    return dlopen(NULL, RTLD_LAZY);
}

int SetEnvironmentVariableA(const char *name, const char *value)
{
    return setenv(name, value, 1) == 0;
}

/* 0: the runtime is present. */
int CheckRuntime(void *imageBase)
{
    return 0;
}

int MainDLL(void *runtimeModule, void *imageBase)
{
    return 1;
}

void *GetModuleBase(const char *moduleName)
{
    return GetModuleHandleA(moduleName);
}

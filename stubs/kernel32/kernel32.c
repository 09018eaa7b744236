/* Stand-in for Windows' kernel32 (a stub, not the real Windows library): the two calls that
 * EGrabberLibrary makes, done with dlopen/dlclose so that the library's loader runs on Linux. */
#include <dlfcn.h>
#include <stdint.h>

void *LoadLibraryEx(const char *path, void *file, uint32_t flags)
{
    (void)file;
    (void)flags;
    return dlopen(path, RTLD_NOW | RTLD_GLOBAL);
}

int FreeLibrary(void *module)
{
    return dlclose(module) == 0;
}

/*
 * Stand-in for ole32.dll's CoRegisterMessageFilter, which Mono lacks off Windows.
 * Built with gcc into libole32.so beside AddSymbolComponentsApp.exe.
 * It keeps the registered message filter and hands back the one before it, with COM
 * reference counting: the kept filter is AddRef'ed, and the old one passes to the caller,
 * who releases it.
 */
#include <stddef.h>

typedef struct IUnknown IUnknown;

typedef struct IUnknownVtbl
{
    long (*QueryInterface)(IUnknown *self, const void *riid, void **object);
    unsigned long (*AddRef)(IUnknown *self);
    unsigned long (*Release)(IUnknown *self);
} IUnknownVtbl;

struct IUnknown
{
    const IUnknownVtbl *lpVtbl;
};

static IUnknown *registeredFilter = NULL;

long CoRegisterMessageFilter(IUnknown *newFilter, IUnknown **oldFilter)
{
    IUnknown *previous = registeredFilter;

    if (newFilter != NULL)
        newFilter->lpVtbl->AddRef(newFilter);
    registeredFilter = newFilter;

    if (oldFilter != NULL)
        *oldFilter = previous;
    else if (previous != NULL)
        previous->lpVtbl->Release(previous);
    return 0; /* S_OK */
}

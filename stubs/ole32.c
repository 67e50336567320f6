/* Stand-in for Windows' COM class registry (ole32): only CoRegisterClassObject, which keeps a
   class factory for a CLSID, and CoCreateInstance, which asks that factory for a new object. */
#include <string.h>

typedef struct Unknown { int (**vtbl)(); } Unknown;

static struct { unsigned char clsid[16]; Unknown *factory; } classes[16];
static int count;

int CoRegisterClassObject(const void *clsid, Unknown *factory, unsigned context, unsigned flags, unsigned *cookie)
{
	if (count == 16)
		return 0x8007000E; /* E_OUTOFMEMORY */
	memcpy(classes[count].clsid, clsid, 16);
	classes[count].factory = factory;
	factory->vtbl[1](factory); /* AddRef: the registry holds the factory */
	*cookie = ++count;
	return 0;
}

int CoCreateInstance(const void *clsid, Unknown *outer, unsigned context, const void *iid, void **out)
{
	for (int i = count - 1; i >= 0; i--)
		if (!memcmp(classes[i].clsid, clsid, 16))
			return classes[i].factory->vtbl[3](classes[i].factory, outer, iid, out); /* IClassFactory::CreateInstance */
	*out = 0;
	return 0x80040154; /* REGDB_E_CLASSNOTREG */
}

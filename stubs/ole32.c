/* Stand-in for the DataWind ActiveX control and for CoCreateInstance, the one ole32 call
   that Mono makes to create it. Mono loads it as libole32.so. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int HRESULT;
typedef struct { unsigned int a; unsigned short b, c; unsigned char d[8]; } GUID;
typedef struct Control { void **vtable; int refs; } Control;

static const GUID CLSID_DataWind = { 0xEDA53DDC, 0x64C4, 0x42A8, { 0x94, 0xF1, 0xA5, 0xAA, 0xCE, 0xA5, 0xA3, 0x8B } };
static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_DDataWind = { 0x43365EB5, 0x22C7, 0x44CC, { 0xAB, 0x66, 0x84, 0xD8, 0xBD, 0x85, 0x07, 0x03 } };
static char calls[4096];

static void called(const char *line)
{
	printf("%s\n", line);
	fflush(stdout);
	size_t used = strlen(calls);
	snprintf(calls + used, sizeof calls - used, "%s\n", line);
}

static int AddRef(Control *self) { return ++self->refs; }

static int Release(Control *self)
{
	int refs = --self->refs;
	if (refs == 0)
		free(self);
	return refs;
}

static HRESULT QueryInterface(Control *self, const GUID *iid, void **out)
{
	if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_DDataWind, sizeof(GUID)))
	{
		*out = NULL;
		return (HRESULT)0x80004002;
	}
	AddRef(self);
	*out = self;
	return 0;
}

static HRESULT NotImplemented(void) { return (HRESULT)0x80004001; }
static HRESULT EditParaPoint(Control *self) { called("EditParaPoint"); return 0; }
static HRESULT AboutBox(Control *self) { called("AboutBox"); return 0; }

static HRESULT SetShowMode(Control *self, int mode)
{
	char line[32];
	snprintf(line, sizeof line, "SetShowMode %d", mode);
	called(line);
	return 0;
}

static void *vtable[] = { QueryInterface, AddRef, Release, NotImplemented, NotImplemented,
	NotImplemented, NotImplemented, EditParaPoint, AboutBox, SetShowMode };

HRESULT CoCreateInstance(const GUID *clsid, void *outer, unsigned int context, const GUID *iid, void **out)
{
	if (memcmp(clsid, &CLSID_DataWind, sizeof(GUID)))
		return (HRESULT)0x80040154;
	Control *control = malloc(sizeof(Control));
	control->vtable = vtable;
	control->refs = 1;
	HRESULT hr = QueryInterface(control, iid, out);
	Release(control);
	return hr;
}

const char *DataWindCalls(void)
{
	return calls;
}

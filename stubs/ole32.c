/* Stand-in for the COM runtime's ole32.dll, which Linux lacks: Mono calls CoCreateInstance here when a
   ComImport wrapper is created with new, and this hands the CLSID to the managed stand-in server. */
typedef int (*create_fn)(const void *clsid, void **ppv);

static create_fn create;

void RegisterCreator(create_fn creator)
{
	create = creator;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **ppv)
{
	return create ? create(clsid, ppv) : (int)0x80040154;
}

// Stand-in: the Win32 and C runtime handle and record types that src/Module.cs names in its
// extern declarations. There is no window system here and nothing reads their members, so each
// is an empty struct.
internal struct HWND__ { }
internal struct HMENU__ { }
internal struct HINSTANCE__ { }
internal struct HICON__ { }
internal struct tagRECT { }
internal struct tagPOINT { }
internal struct tagMSG { }
internal struct tagOFNA { }
internal struct tagWNDCLASSA { }
internal struct tagINITCOMMONCONTROLSEX { }
internal struct _GUID { }
internal struct IUnknown { }
internal struct _iobuf { }

/*
 * Gathers static helpers for a Direct3D 9 animation tool: native entry points for the C runtime,
 * Win32 windows, dialogs and menus, D3DX math and mesh loading, file I/O and timing, next to small
 * managed vector and matrix routines. The managed math helpers write into a caller-supplied
 * pointer and return that same pointer, so calls can be nested and the output may alias an input.
 * Anime and Keisan step a _MOTIONDATA record through its key range, reading the shared class-level
 * settings Btflg, Kflg, AnimeFramePlus, HNost, HNoen and No. SelectParts walks a MOTIONOBJ tree by
 * its Chp and Brs links. Warning CS0626 is turned off for the whole file.
 */
#pragma warning disable CS0626
internal unsafe partial class Module {

    /// <summary>
    /// Forwards unchanged to D3DX9.D3DXVec3Project, which maps pV through world, view and
    /// projection into the given viewport and writes the screen-space point to pOut. The projection
    /// matrix comes before view and world in the argument list, so callers must keep that order.
    /// </summary>
    public static D3DXVECTOR3* D3DXVec3Project(D3DXVECTOR3* pOut, D3DXVECTOR3* pV, _D3DVIEWPORT9* pViewport, D3DXMATRIX* pProjection, D3DXMATRIX* pView, D3DXMATRIX* pWorld) => D3DX9.D3DXVec3Project(pOut, pV, pViewport, pProjection, pView, pWorld);

    /// <summary>
    /// Only this entry point names its library through DllImport, binding sqrt to libm.so.6; the
    /// other externs in the class rely on MethodImpl Unmanaged and PreserveSig alone.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("libm.so.6")]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);

    /// <summary>
    /// Widens the float to double, calls the native sqrt and narrows the result back, so sqrtf(2f)
    /// gives 1.4142135f; a negative argument gives NaN, as the C sqrt does.
    /// </summary>
    public static float sqrtf(float _X)
    {
        return (float)Module.sqrt(_X);
    }

    /// <summary>
    /// D3DX transforms p1 as a point with w = 1 by matrix p2, divides by the resulting w and writes
    /// to p0.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXVECTOR3* D3DXVec3TransformCoord(D3DXVECTOR3* p0, D3DXVECTOR3* p1, D3DXMATRIX* p2);

    /// <summary>
    /// Thin forward to D3DX9; pQ is expected to be a unit quaternion for the result to be a pure
    /// rotation.
    /// </summary>
    public static D3DXMATRIX* D3DXMatrixRotationQuaternion(D3DXMATRIX* pOut, D3DXQUATERNION* pQ) => D3DX9.D3DXMatrixRotationQuaternion(pOut, pQ);

    /// <summary>
    /// Forwards to D3DX9; t = 0 yields pQ1 and t = 1 yields pQ2, with constant angular speed along
    /// the arc between them.
    /// </summary>
    public static D3DXQUATERNION* D3DXQuaternionSlerp(D3DXQUATERNION* pOut, D3DXQUATERNION* pQ1, D3DXQUATERNION* pQ2, float t) => D3DX9.D3DXQuaternionSlerp(pOut, pQ1, pQ2, t);

    /// <summary>
    /// Forwards to D3DX9 and extracts the rotation held in the upper 3x3 part of pM into pOut.
    /// </summary>
    public static D3DXQUATERNION* D3DXQuaternionRotationMatrix(D3DXQUATERNION* pOut, D3DXMATRIX* pM) => D3DX9.D3DXQuaternionRotationMatrix(pOut, pM);

    /// <summary>
    /// Writes both components and returns f, the pattern every construct helper here follows so
    /// results can feed straight into another call.
    /// </summary>
    public static D3DXVECTOR2* Vec2Construct(D3DXVECTOR2* f, float x, float y)
    {
        f->x = x;
        f->y = y;
        return f;
    }

    /// <summary>
    /// Output is the middle argument: s = f - v. With f = (5,3) and v = (2,1), s becomes (3,2).
    /// Both differences are computed before Vec2Construct writes, so s may be the same pointer as f
    /// or v.
    /// </summary>
    public static D3DXVECTOR2* Vec2Subtract(D3DXVECTOR2* f, D3DXVECTOR2* s, D3DXVECTOR2* v)
    {
        Module.Vec2Construct(s, f->x - v->x, f->y - v->y);
        return s;
    }

    /// <summary>
    /// s = f + v, again with the output in the middle slot; all three sums are evaluated before any
    /// write, so aliasing s with f or v gives the correct result.
    /// </summary>
    public static D3DXVECTOR3* Vec3Add(D3DXVECTOR3* f, D3DXVECTOR3* s, D3DXVECTOR3* v)
    {
        Module.Vec3Construct(s, f->x + v->x, f->y + v->y, f->z + v->z);
        return s;
    }

    /// <summary>
    /// p1 is the show command; the return value reports whether the window was visible before, not
    /// success.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int ShowWindow(HWND__* p0, int p1);

    /// <summary>
    /// Length as the square root of x² + y², taken through the double-precision sqrt; (3,4) gives
    /// 5.
    /// </summary>
    public static float D3DXVec2Length(D3DXVECTOR2* pV)
    {
        return Module.sqrtf(pV->x * pV->x + pV->y * pV->y);
    }

    /// <summary>
    /// Writes all sixteen elements, so whatever pOut held before, including garbage from an unset
    /// struct, is fully overwritten.
    /// </summary>
    public static D3DXMATRIX* D3DXMatrixIdentity(D3DXMATRIX* pOut)
    {
        // The twelve off-diagonal entries are zeroed first and the four diagonal ones set to 1
        // afterwards; since every element is written once, the order has no effect on the result.
        pOut->_42 = 0.0F;
        pOut->_41 = 0.0F;
        pOut->_34 = 0.0F;
        pOut->_43 = 0.0F;
        pOut->_24 = 0.0F;
        pOut->_23 = 0.0F;
        pOut->_14 = 0.0F;
        pOut->_13 = 0.0F;
        pOut->_31 = 0.0F;
        pOut->_32 = 0.0F;
        pOut->_21 = 0.0F;
        pOut->_12 = 0.0F;
        pOut->_44 = 1.0F;
        pOut->_22 = 1.0F;
        pOut->_11 = 1.0F;
        pOut->_33 = 1.0F;
        return pOut;
    }

    /// <summary>
    /// Appends p1 to the end of p0 in place; p0 must have room for both strings plus the
    /// terminating zero.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern sbyte* strcat(sbyte* p0, sbyte* p1);

    /// <summary>
    /// wParam and lParam are declared as 32-bit uint and int here, so only 32-bit values pass
    /// through.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Writes a 32-bit value at index p1 of the window's extra data or attributes and returns the
    /// previous value.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int SetWindowLongA(HWND__* p0, int p1, int p2);

    /// <summary>
    /// Parameters run: extended style, class name, title, style, x, y, width, height, parent, menu,
    /// instance, creation data; a null return means the window was not created.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HWND__* CreateWindowExA(uint p0, sbyte* p1, sbyte* p2, uint p3, int p4, int p5, int p6, int p7, HWND__* p8, HMENU__* p9, HINSTANCE__* p10, void* p11);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetWindowLongA(HWND__* p0, int p1);

    /// <summary>
    /// Parses a leading decimal integer; text with no leading digits returns 0, which cannot be
    /// told apart from an actual "0".
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int atoi(sbyte* p0);

    /// <summary>
    /// Returns nonzero when the user picks a file; zero covers both cancel and failure, and the
    /// chosen path is written into the buffer the tagOFNA points to.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetOpenFileNameA(tagOFNA* p0);

    /// <summary>
    /// Same contract as GetOpenFileNameA, for the save dialog.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetSaveFileNameA(tagOFNA* p0);

    /// <summary>
    /// Returns a negative, zero or positive value; only zero means the two strings are equal.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int strcmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Lowercases exactly p1 bytes of p0 in place, without stopping at a terminator, and returns
    /// the number processed.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint CharLowerBuffA(sbyte* p0, uint p1);

    /// <summary>
    /// Counts bytes up to, not including, the terminating zero.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint strlen(sbyte* p0);

    /// <summary>
    /// Returns the identifier of the button pressed, or zero on failure.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    /// <summary>
    /// The final three arguments are the upper limit, lower limit and initial position of the spin
    /// control; p8 is the buddy window it is attached to.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HWND__* CreateUpDownControl(uint p0, int p1, int p2, int p3, int p4, HWND__* p5, int p6, HINSTANCE__* p7, HWND__* p8, int p9, int p10, int p11);

    /// <summary>
    /// Returns the window that held focus before, or null if none did.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HWND__* SetFocus(HWND__* p0);

    /// <summary>
    /// Looks up the child control with id p1 inside dialog p0; null when no such control exists.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HWND__* GetDlgItem(HWND__* p0, int p1);

    /// <summary>
    /// Converts p0 to text in radix p2 into buffer p1; for radix 10, a negative value gets a
    /// leading minus sign. The buffer must fit every digit plus the terminator.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern sbyte* itoa(int p0, sbyte* p1, int p2);

    /// <summary>
    /// Equivalent to GetDlgItem followed by SendMessageA on that control.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int SendDlgItemMessageA(HWND__* p0, int p1, uint p2, uint p3, int p4);

    /// <summary>
    /// Sets the caption of a window, or the text of a control when p0 is a control.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int SetWindowTextA(HWND__* p0, sbyte* p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* p0);

    /// <summary>
    /// p2 is the buffer size including the terminating zero; the return is the number of characters
    /// copied, excluding it, so 0 means empty text or failure.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetWindowTextA(HWND__* p0, sbyte* p1, int p2);

    /// <summary>
    /// Copies p1 including its terminator into p0; p0 must be at least strlen(p1) + 1 bytes.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern sbyte* strcpy(sbyte* p0, sbyte* p1);

    /// <summary>
    /// p2 and p3 are screen coordinates for the menu; with the return-command flag in p1, the
    /// result is the picked item id, otherwise nonzero on success.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int TrackPopupMenu(HMENU__* p0, uint p1, int p2, int p3, int p4, HWND__* p5, tagRECT* p6);

    /// <summary>
    /// p1 is a zero-based position in the menu; null when that position holds no submenu.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HMENU__* GetSubMenu(HMENU__* p0, int p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HMENU__* GetMenu(HWND__* p0);

    /// <summary>
    /// Converts the point in place from screen to client coordinates of p0.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int ScreenToClient(HWND__* p0, tagPOINT* p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int EndDialog(HWND__* p0, int p1);

    /// <summary>
    /// Fills p2 bytes starting at p0 with the low byte of p1 and returns p0.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void* memset(void* p0, int p1, uint p2);

    /// <summary>
    /// The client rectangle always has left and top at 0, so right and bottom give the width and
    /// height.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetClientRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Arguments after the output: vertical field of view in radians, aspect ratio (width /
    /// height), near plane, far plane.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixPerspectiveFovLH(D3DXMATRIX* p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// Arguments after the output: eye position, target point, up direction, for a left-handed view
    /// matrix.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixLookAtLH(D3DXMATRIX* p0, D3DXVECTOR3* p1, D3DXVECTOR3* p2, D3DXVECTOR3* p3);

    /// <summary>
    /// Builds a matrix whose translation row holds (p1, p2, p3) and whose rotation part is
    /// identity.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixTranslation(D3DXMATRIX* p0, float p1, float p2, float p3);

    /// <summary>
    /// Angles are in radians: yaw about Y, pitch about X and roll about Z.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixRotationYawPitchRoll(D3DXMATRIX* p0, float p1, float p2, float p3);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void free(void* p0);

    /// <summary>
    /// Returns null when the allocation fails; the block is uninitialised.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void* malloc(uint p0);

    /// <summary>
    /// Writes p1 scaled to unit length into p0; the two pointers may be the same.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXVECTOR3* D3DXVec3Normalize(D3DXVECTOR3* p0, D3DXVECTOR3* p1);

    /// <summary>
    /// s = -f; each component's negation is computed before the write, so s may equal f.
    /// </summary>
    public static D3DXVECTOR3* Vec3Negate(D3DXVECTOR3* f, D3DXVECTOR3* s)
    {
        Module.Vec3Construct(s, -f->x, -f->y, -f->z);
        return s;
    }

    /// <summary>
    /// Unlike Vec3Multiply, the output comes first and the scalar second: s = f * v. With f = 2 and
    /// v = (1,2,3), s becomes (2,4,6).
    /// </summary>
    public static D3DXVECTOR3* Vec3ScalarMultiply(D3DXVECTOR3* s, float f, D3DXVECTOR3* v)
    {
        Module.Vec3Construct(s, f * v->x, f * v->y, f * v->z);
        return s;
    }

    /// <summary>
    /// Adds v into f in place and returns f; v is only read, so passing f twice doubles it.
    /// </summary>
    public static D3DXVECTOR3* Vec3AddAssign(D3DXVECTOR3* f, D3DXVECTOR3* v)
    {
        f->x = f->x + v->x;
        f->y = f->y + v->y;
        f->z = f->z + v->z;
        return f;
    }

    /// <summary>
    /// s = f * v with the scalar last; (1,2,3) times 3 gives (3,6,9).
    /// </summary>
    public static D3DXVECTOR3* Vec3Multiply(D3DXVECTOR3* f, D3DXVECTOR3* s, float v)
    {
        Module.Vec3Construct(s, f->x * v, f->y * v, f->z * v);
        return s;
    }

    /// <summary>
    /// Divides by multiplying with one reciprocal instead of three divisions, so results can differ
    /// from exact division in the last bit. (2,4,6) / 2 gives reciprocal 0.5 and then (1,2,3). For
    /// v = 0 the reciprocal is infinity, nonzero components become infinite and zero components
    /// become NaN.
    /// </summary>
    public static D3DXVECTOR3* Vec3Divide(D3DXVECTOR3* f, D3DXVECTOR3* s, float v)
    {
        float reciprocal = 1.0F / v;
        Module.Vec3Construct(s, f->x * reciprocal, f->y * reciprocal, f->z * reciprocal);
        return s;
    }

    /// <summary>
    /// Exact component-wise float comparison returning 1 or 0 rather than bool; a NaN in any
    /// component gives 0, and 0.0 equals -0.0.
    /// </summary>
    public static int Vec3Equal(D3DXVECTOR3* f, D3DXVECTOR3* v)
    {
        return (f->x == v->x && f->y == v->y && f->z == v->z) ? 1 : 0;
    }

    /// <summary>
    /// Returns an HRESULT; on success the new texture is written through p2, and the caller owns
    /// that reference.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int D3DXCreateTextureFromFileA(IDirect3DDevice9* p0, sbyte* p1, IDirect3DTexture9** p2);

    /// <summary>
    /// Sum of component products; (1,2,3)·(4,5,6) = 4 + 10 + 18 = 32.
    /// </summary>
    public static float D3DXVec3Dot(D3DXVECTOR3* pV1, D3DXVECTOR3* pV2)
    {
        return pV1->x * pV2->x + pV1->y * pV2->y + pV1->z * pV2->z;
    }

    /// <summary>
    /// Flushes and closes the stream; the _iobuf pointer must not be used afterwards.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int fclose(_iobuf* p0);

    /// <summary>
    /// Writes p2 elements of p1 bytes each and returns how many whole elements were written.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Returns null when the file cannot be opened in mode p1.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Returns the number of whole elements read, which is less than p2 at end of file or on error.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int SetCurrentDirectoryA(sbyte* p0);

    /// <summary>
    /// Writes into p0 the relative path from p1 (attributes p2) to p3 (attributes p4); nonzero on
    /// success, and p0 should hold the maximum path length.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int PathRelativePathToA(sbyte* p0, sbyte* p1, uint p2, sbyte* p3, uint p4);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixRotationZ(D3DXMATRIX* p0, float p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixRotationY(D3DXMATRIX* p0, float p1);

    /// <summary>
    /// p1 receives the determinant and may be null; the result is null when p2 cannot be inverted.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixInverse(D3DXMATRIX* p0, float* p1, D3DXMATRIX* p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixRotationX(D3DXMATRIX* p0, float p1);

    /// <summary>
    /// p0 = p1 × p2; with D3DX row vectors, p1's transform is applied before p2's.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern D3DXMATRIX* D3DXMatrixMultiply(D3DXMATRIX* p0, D3DXMATRIX* p1, D3DXMATRIX* p2);

    /// <summary>
    /// Allocation paired with delete.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void* @new(uint p0);

    /// <summary>
    /// Returns an HRESULT; on success the font interface is written through p11 and owned by the
    /// caller.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int D3DXCreateFontA(IDirect3DDevice9* p0, int p1, uint p2, uint p3, uint p4, int p5, uint p6, uint p7, uint p8, uint p9, sbyte* p10, ID3DXFont** p11);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HINSTANCE__* GetModuleHandleA(sbyte* p0);

    /// <summary>
    /// p1 is the DirectInput version, p2 the interface identifier requested; the interface pointer
    /// is written through p3.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int DirectInput8Create(HINSTANCE__* p0, uint p1, _GUID* p2, void** p3, IUnknown* p4);

    /// <summary>
    /// Default handling for any message the window procedure does not handle itself.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int DefWindowProcA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Posts WM_QUIT with exit code p0, which ends a GetMessageA loop.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void PostQuitMessage(int p0);

    /// <summary>
    /// Nonzero only while the handle refers to an existing window.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int IsWindow(HWND__* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int DestroyWindow(HWND__* p0);

    /// <summary>
    /// Fills p0 with the cursor position in screen coordinates.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetCursorPos(tagPOINT* p0);

    /// <summary>
    /// p5 nonzero asks the window to repaint after the move.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int MoveWindow(HWND__* p0, int p1, int p2, int p3, int p4, int p5);

    /// <summary>
    /// Returns the previous check state of the item, or 0xFFFFFFFF when the item does not exist.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint CheckMenuItem(HMENU__* p0, uint p1, uint p2);

    /// <summary>
    /// Null p1 invalidates the whole client area; p2 nonzero also erases the background.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int InitCommonControlsEx(tagINITCOMMONCONTROLSEX* p0);

    /// <summary>
    /// Each timeBeginPeriod call must be matched by a call here with the same value.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint timeEndPeriod(uint p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Milliseconds since system start, wrapping to zero after about 49.7 days, so intervals should
    /// be taken as unsigned differences.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint timeGetTime();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int DispatchMessageA(tagMSG* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int TranslateMessage(tagMSG* p0);

    /// <summary>
    /// Returns 0 on WM_QUIT and -1 on error, so a loop testing only for nonzero would keep running
    /// after an error.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetMessageA(tagMSG* p0, HWND__* p1, uint p2, uint p3);

    /// <summary>
    /// Returns at once even with no message; p4 decides whether the message is removed from the
    /// queue.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int PeekMessageA(tagMSG* p0, HWND__* p1, uint p2, uint p3, uint p4);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int D3DXCreateSprite(IDirect3DDevice9* p0, ID3DXSprite** p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint timeBeginPeriod(uint p0);

    /// <summary>
    /// p0 must be the SDK version constant; a null result means Direct3D 9 is not available.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IDirect3D9* Direct3DCreate9(uint p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);

    /// <summary>
    /// Grows the client rectangle in place to the full window size needed for style p1, with p2
    /// nonzero when the window has a menu.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int AdjustWindowRect(tagRECT* p0, uint p1, int p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetSystemMetrics(int p0);

    /// <summary>
    /// Adjusts a display counter rather than setting visibility directly; the cursor shows only
    /// while the counter is zero or above.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int ShowCursor(int p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int UpdateWindow(HWND__* p0);

    /// <summary>
    /// Returns the class atom, or zero when registration fails.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern ushort RegisterClassA(tagWNDCLASSA* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void* GetStockObject(int p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HICON__* LoadCursorA(HINSTANCE__* p0, sbyte* p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HICON__* LoadIconA(HINSTANCE__* p0, sbyte* p1);

    /// <summary>
    /// Returns the length written; if p0 is too small, the return is the size needed including the
    /// terminator and p1 is left unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint GetCurrentDirectoryA(uint p0, sbyte* p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern HWND__* GetFocus();

    /// <summary>
    /// Arguments after the device: radius, slices around the Z axis, stacks along it, then the mesh
    /// out-pointer and an optional adjacency buffer.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int D3DXCreateSphere(IDirect3DDevice9* p0, float p1, uint p2, uint p3, ID3DXMesh** p4, ID3DXBuffer** p5);

    /// <summary>
    /// Arguments: first vertex position, vertex count, stride in bytes between vertices, then min
    /// and max outputs; D3DXGetFVFVertexSize supplies the stride for an FVF mesh.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int D3DXComputeBoundingBox(D3DXVECTOR3* p0, uint p1, uint p2, D3DXVECTOR3* p3, D3DXVECTOR3* p4);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint D3DXGetFVFVertexSize(uint p0);

    /// <summary>
    /// Same vertex inputs as the bounding box call, writing the centre to p3 and the radius to p4.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int D3DXComputeBoundingSphere(D3DXVECTOR3* p0, uint p1, uint p2, D3DXVECTOR3* p3, float* p4);

    /// <summary>
    /// Loads an .x file; p3 to p5 receive adjacency, materials and effect instances, p6 the
    /// material count and p7 the mesh.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int D3DXLoadMeshFromXA(sbyte* p0, uint p1, IDirect3DDevice9* p2, ID3DXBuffer** p3, ID3DXBuffer** p4, ID3DXBuffer** p5, uint* p6, ID3DXMesh** p7);

    /// <summary>
    /// Performs no initialisation: the three components keep whatever bytes were already there, so
    /// a caller must write them before reading.
    /// </summary>
    public static D3DXVECTOR3* Vec3Construct(D3DXVECTOR3* f)
    {
        return f;
    }

    public static D3DXVECTOR3* Vec3Construct(D3DXVECTOR3* f, float x, float y, float z)
    {
        f->x = x;
        f->y = y;
        f->z = z;
        return f;
    }

    /// <summary>
    /// Walks the MOTIONOBJ tree and calls Parts2D with each node, its matrix L and the point (x,
    /// y). A node is skipped only when it equals pTmpM. On the Chp link the current node becomes
    /// the new pTmpM, and on the Brs link pTmpM passes through unchanged. Called as
    /// SelectParts(root, root, x, y), every node except the root is visited. Recursion depth grows
    /// with the length of the Chp and Brs chains, and pTmpC must not be null.
    /// </summary>
    public static void SelectParts(MOTIONOBJ* pTmpC, MOTIONOBJ* pTmpM, int x, int y)
    {
        if (pTmpC != pTmpM)
        {
            Parts2D(pTmpC, pTmpC->L, x, y);
        }
        if (pTmpC->Chp != null)
        {
            Module.SelectParts(pTmpC->Chp, pTmpC, x, y);
        }
        if (pTmpC->Brs != null)
        {
            Module.SelectParts(pTmpC->Brs, pTmpM, x, y);
        }
    }

    /// <summary>
    /// pOut = V1 + s(V2 - V1). With V1 = (0,0,0), V2 = (10,0,0) and s = 0.25, x becomes 2.5. s = 0
    /// gives V1, s = 1 gives V2, and values outside 0..1 extrapolate. Each component reads its
    /// inputs before writing, so pOut may alias either vector.
    /// </summary>
    public static D3DXVECTOR3* D3DXVec3Lerp(D3DXVECTOR3* pOut, D3DXVECTOR3* pV1, D3DXVECTOR3* pV2, float s)
    {
        pOut->x = pV1->x + s * (pV2->x - pV1->x);
        pOut->y = pV1->y + s * (pV2->y - pV1->y);
        pOut->z = pV1->z + s * (pV2->z - pV1->z);
        return pOut;
    }

    /// <summary>
    /// Advances one animation step for Chara. A pending chflag toggles play, rewinds to key On and
    /// reruns the start and end setup. While playing, framecount grows each call by the shared
    /// AnimeFramePlus when Btflg is 2, or by the per-key rate On_Chara[Start] when Btflg is 3. With
    /// any other Btflg value, framecount does not change. AnimePlay runs before the threshold test,
    /// so it sees framecount reaching 1 on the step that completes a key.
    /// </summary>
    public static void Anime(_MOTIONDATA* Chara)
    {
        if (Chara->chflag == 1)
        {
            // Each chflag request flips between playing and stopped, and rewinds in both cases.
            Chara->animeflag = ((Chara->animeflag != 0) ? 0 : 1);
            Chara->framecount = 0.0F;
            Chara->Start = Chara->On;
            Module.AnimeStartInit(Chara->no, Chara->no);
            Module.AnimeEndInit(Chara, Chara->no, Chara->no);
            // chflag is cleared only after the setup calls, so a request is handled exactly once.
            Chara->chflag = 0;
        }
        if (Chara->animeflag == 1)
        {
            if (Module.Btflg == 2)
            {
                Chara->framecount = Chara->framecount + Module.AnimeFramePlus;
            }
            if (Module.Btflg == 3)
            {
                Chara->framecount = Chara->framecount + Chara->On_Chara[Chara->Start];
            }
            Module.AnimePlay(Chara, Chara->no, Chara->no);
            // Once framecount reaches 1 the key advances and any excess is dropped, not carried
            // over. With AnimeFramePlus = 0.25, framecount runs 0.25, 0.5, 0.75, 1.0, so Start
            // moves forward every fourth call.
            if (Chara->framecount >= 1)
            {
                Chara->Start = Chara->Start + 1;
                Chara->framecount = 0.0F;
                // Eoi is inclusive: keys On through Eoi are played.
                if (Chara->Start <= Chara->Eoi)
                {
                    Module.AnimeLoop(Chara, Chara->no, Chara->no);
                }
                else
                {
                    // PlayLoop 1 rewinds to On; 0 sets Stopflag; any other value stops advancing
                    // without setting Stopflag. In both non-looping cases animeflag remains 1 and
                    // Start stays at Eoi + 1.
                    if (Chara->PlayLoop != 1)
                    {
                        if (Chara->PlayLoop == 0)
                        {
                            Chara->Stopflag = 1;
                        }
                        return;
                    }
                    Chara->Start = Chara->On;
                    Module.AnimeStartInit(Chara->no, Chara->no);
                    Module.AnimeEndInit(Chara, Chara->no, Chara->no);
                }
            }
        }
    }

    /// <summary>
    /// Keisan applies a pending rate change, then publishes the rate of key No as a whole-number
    /// percentage.
    /// </summary>
    public static void Keisan(_MOTIONDATA* Chara)
    {
        // When Kflg is set, every key from HNost to HNoen inclusive receives the shared rate
        // AnimeFramePlus. Kflg is then cleared, so the fill runs once per request, even when HNost
        // > HNoen and nothing is written.
        if (Module.Kflg == 1)
        {
            int C = Module.HNost;
            while (C <= Module.HNoen)
            {
                Chara->On_Chara[C] = Module.AnimeFramePlus;
                ++C;
            }
            Module.Kflg = 0;
        }
        // The cast truncates: a rate of 0.25 gives 25, and 0.333 gives 33.
        Module.flamenow = (int)(Chara->On_Chara[Module.No] * 100.0F);
    }

    /// <summary>
    /// Leaves the matrix contents untouched; use D3DXMatrixIdentity when a defined starting value
    /// is needed.
    /// </summary>
    public static D3DXMATRIX* MatrixConstruct(D3DXMATRIX* thisptr)
    {
        return thisptr;
    }

    /// <summary>
    /// Copies the raw 16-bit half-float pattern without any conversion to or from float.
    /// </summary>
    public static D3DXFLOAT16* Float16Assign(D3DXFLOAT16* f, D3DXFLOAT16* v)
    {
        f->value = v->value;
        return f;
    }

    /// <summary>
    /// Releases both meshes held in the object and resets its matrix to identity. file_flg is
    /// cleared last, so code that checks file_flg never sees a half-released object.
    /// </summary>
    public static void XFileDelete(MOTIONOBJ* pData)
    {
        Module.ReleaseMesh(&pData->xfile);
        Module.ReleaseMesh(&pData->sphere);
        // The matrix L goes back to identity, so a part with no mesh is drawn without
        // its previous transform.
        Module.D3DXMatrixIdentity(&pData->L);
        pData->file_flg = 0;
    }

    /// <summary>
    /// Like MatrixConstruct, this returns the pointer and leaves all four components as they were.
    /// </summary>
    public static D3DXQUATERNION* QuaternionConstruct(D3DXQUATERNION* thisptr)
    {
        return thisptr;
    }

    /// <summary>
    /// Only o is passed to the no-argument Vec3Construct, which does not write it, so the centre
    /// keeps its previous bytes until a caller assigns it.
    /// </summary>
    public static BSPHERE* BSphereConstruct(BSPHERE* thisptr)
    {
        Module.Vec3Construct(&thisptr->o);
        return thisptr;
    }

    /// <summary>
    /// p_min and p_max remain unset after this call; they must be written, for example by
    /// D3DXComputeBoundingBox, before any test reads them.
    /// </summary>
    public static BBOX* BBoxConstruct(BBOX* thisptr)
    {
        Module.Vec3Construct(&thisptr->p_min);
        Module.Vec3Construct(&thisptr->p_max);
        return thisptr;
    }

    /// <summary>
    /// wk is passed through the no-argument Vec3Construct and stays unset; the caller fills it
    /// later.
    /// </summary>
    public static COLOR_LINE* ColorLineConstruct(COLOR_LINE* thisptr)
    {
        Module.Vec3Construct(&thisptr->wk);
        return thisptr;
    }

    /// <summary>
    /// The C runtime's startup routine for a Windows GUI program, which sets up the runtime before
    /// it calls WinMain.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint _WinMainCRTStartup();
}

internal unsafe partial class Module {

    public const int KEY_MAX = 240;
    public const int OBJ_MAX = 256;
    // How far, in pixels, a click may fall from a part's origin and still pick it.
    public const float PICK = 8.0F;

    // 2: every key steps by AnimeFramePlus. 3: each key by its own On_Chara.
    public static int Btflg;
    public static float AnimeFramePlus;
    // Keisan's bulk fill request for keys HNost..HNoen, and the readout of key No in flamenow.
    public static int Kflg, HNost, HNoen, No, flamenow;
    // The part table: _MOTIONDATA.no is the number of the part that a motion drives.
    public static MOTIONOBJ*[] Obj = new MOTIONOBJ*[OBJ_MAX];
    // The camera that parts are picked through.
    public static _D3DVIEWPORT9 Viewport;
    public static D3DXMATRIX View, Proj;

    /// <summary>
    /// Starts the span of parts st..en at their present pose.
    /// </summary>
    public static void AnimeStartInit(int st, int en)
    {
        for (int i = st; i <= en; ++i)
        {
            MOTIONOBJ* p = Module.Obj[i];
            Module.D3DXQuaternionRotationMatrix(&p->StartQuat, &p->L);
            Module.Vec3Construct(&p->StartPos, p->L._41, p->L._42, p->L._43);
        }
    }

    /// <summary>
    /// Ends the span of parts st..en at key Chara-&gt;Start.
    /// </summary>
    public static void AnimeEndInit(_MOTIONDATA* Chara, int st, int en)
    {
        for (int i = st; i <= en; ++i)
        {
            MOTIONOBJ* p = Module.Obj[i];
            D3DXMATRIX* key = (D3DXMATRIX*)p->Key + Chara->Start;
            Module.D3DXQuaternionRotationMatrix(&p->EndQuat, key);
            Module.Vec3Construct(&p->EndPos, key->_41, key->_42, key->_43);
        }
    }

    /// <summary>
    /// Poses parts st..en at framecount along their span: the rotation by slerp, the position by
    /// lerp.
    /// </summary>
    public static void AnimePlay(_MOTIONDATA* Chara, int st, int en)
    {
        for (int i = st; i <= en; ++i)
        {
            MOTIONOBJ* p = Module.Obj[i];
            D3DXQUATERNION q;
            D3DXVECTOR3 pos;
            Module.D3DXQuaternionSlerp(&q, &p->StartQuat, &p->EndQuat, Chara->framecount);
            Module.D3DXMatrixRotationQuaternion(&p->L, &q);
            Module.D3DXVec3Lerp(&pos, &p->StartPos, &p->EndPos, Chara->framecount);
            p->L._41 = pos.x;
            p->L._42 = pos.y;
            p->L._43 = pos.z;
        }
    }

    /// <summary>
    /// Moves parts st..en on to the next span: the old end becomes the start, and key
    /// Chara-&gt;Start the end.
    /// </summary>
    public static void AnimeLoop(_MOTIONDATA* Chara, int st, int en)
    {
        for (int i = st; i <= en; ++i)
        {
            MOTIONOBJ* p = Module.Obj[i];
            p->StartQuat = p->EndQuat;
            p->StartPos = p->EndPos;
        }
        Module.AnimeEndInit(Chara, st, en);
    }

    /// <summary>
    /// Projects the part's origin through world L and the camera, and sets sel_flg to 1 when the
    /// click (x, y) lies within PICK pixels of it, else to 0.
    /// </summary>
    public static void Parts2D(MOTIONOBJ* pTmp, D3DXMATRIX L, int x, int y)
    {
        D3DXVECTOR3 origin, screen;
        D3DXVECTOR2 click, pos;
        Module.Vec3Construct(&origin, 0.0F, 0.0F, 0.0F);
        fixed (_D3DVIEWPORT9* viewport = &Module.Viewport)
        fixed (D3DXMATRIX* proj = &Module.Proj, view = &Module.View)
        {
            Module.D3DXVec3Project(&screen, &origin, viewport, proj, view, &L);
        }
        Module.Vec2Construct(&click, x, y);
        Module.Vec2Construct(&pos, screen.x, screen.y);
        pTmp->sel_flg = (Module.D3DXVec2Length(Module.Vec2Subtract(&click, &pos, &pos)) <= Module.PICK) ? 1 : 0;
    }

    /// <summary>
    /// Releases the mesh when one is loaded and clears the pointer, so a second call does nothing.
    /// </summary>
    public static void ReleaseMesh(XFILE* pX)
    {
        if (pX->lpMesh != null)
        {
            pX->lpMesh->Release();
            pX->lpMesh = null;
        }
    }
}

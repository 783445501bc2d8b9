using System.Runtime.InteropServices;

/// <summary>
/// One part of a character. The layout is explicit so that the fields keep the native part's byte
/// offsets on 32 and 64 bits alike. Chp is the first child and Brs the next sibling.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal unsafe struct MOTIONOBJ
{
    // The part's pose: drawn with, picked with, and written by playback.
    [FieldOffset(64)] public D3DXMATRIX L;
    // Key poses. Key n is (D3DXMATRIX*)p->Key + n.
    [FieldOffset(128)] public fixed float Key[Module.KEY_MAX * 16];
    // The span being played, from the start rotation and position to the end ones.
    [FieldOffset(15488)] public D3DXQUATERNION StartQuat;
    [FieldOffset(15504)] public D3DXQUATERNION EndQuat;
    [FieldOffset(15520)] public D3DXVECTOR3 StartPos;
    [FieldOffset(15532)] public D3DXVECTOR3 EndPos;
    [FieldOffset(15640)] public XFILE xfile;
    [FieldOffset(15656)] public XFILE sphere;
    [FieldOffset(15672)] public MOTIONOBJ* Chp;
    [FieldOffset(15680)] public MOTIONOBJ* Brs;
    [FieldOffset(15688)] public int file_flg;
    [FieldOffset(15692)] public int sel_flg;
}

/// <summary>
/// One motion: no is the number of the part in Obj that it drives, and keys On to Eoi are played.
/// </summary>
internal unsafe struct _MOTIONDATA
{
    public int no, chflag, animeflag;
    public float framecount;
    public int Start, On, Eoi, PlayLoop, Stopflag;
    // The frame step of each key.
    public fixed float On_Chara[Module.KEY_MAX];
}

internal unsafe struct XFILE
{
    public ID3DXMesh* lpMesh;
}

internal struct BSPHERE
{
    public D3DXVECTOR3 o;
    public float r;
}

internal struct BBOX
{
    public D3DXVECTOR3 p_min, p_max;
}

internal struct COLOR_LINE
{
    public D3DXVECTOR3 wk;
}

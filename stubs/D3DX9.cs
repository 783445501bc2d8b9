// Stand-in for Direct3D 9 and D3DX, which this machine lacks: the value types with their native
// layout, empty device interfaces, a mesh that only counts references, and the four D3DX functions
// that the jobs call, handed on to System.Numerics. System.Numerics keeps D3DX's row-vector
// convention and memory layout, so the pointers cast across.
using System.Numerics;

internal struct D3DXVECTOR2 { public float x, y; }
internal struct D3DXVECTOR3 { public float x, y, z; }
internal struct D3DXQUATERNION { public float x, y, z, w; }
internal struct D3DXFLOAT16 { public ushort value; }

internal struct D3DXMATRIX
{
    public float _11, _12, _13, _14;
    public float _21, _22, _23, _24;
    public float _31, _32, _33, _34;
    public float _41, _42, _43, _44;
}

internal struct _D3DVIEWPORT9
{
    public uint X, Y, Width, Height;
    public float MinZ, MaxZ;
}

internal struct IDirect3D9 { }
internal struct IDirect3DDevice9 { }
internal struct IDirect3DTexture9 { }
internal struct ID3DXBuffer { }
internal struct ID3DXSprite { }
internal struct ID3DXFont { }

internal struct ID3DXMesh
{
    public uint RefCount;

    public uint Release()
    {
        return --RefCount;
    }
}

internal static unsafe class D3DX9
{
    public static D3DXVECTOR3* D3DXVec3Project(D3DXVECTOR3* pOut, D3DXVECTOR3* pV, _D3DVIEWPORT9* pViewport, D3DXMATRIX* pProjection, D3DXMATRIX* pView, D3DXMATRIX* pWorld)
    {
        Matrix4x4 m = *(Matrix4x4*)pWorld * *(Matrix4x4*)pView * *(Matrix4x4*)pProjection;
        Vector4 v = Vector4.Transform(new Vector3(pV->x, pV->y, pV->z), m);
        v /= v.W;
        pOut->x = pViewport->X + pViewport->Width * (1 + v.X) / 2;
        pOut->y = pViewport->Y + pViewport->Height * (1 - v.Y) / 2;
        pOut->z = pViewport->MinZ + (pViewport->MaxZ - pViewport->MinZ) * v.Z;
        return pOut;
    }

    public static D3DXQUATERNION* D3DXQuaternionRotationMatrix(D3DXQUATERNION* pOut, D3DXMATRIX* pM)
    {
        *(Quaternion*)pOut = Quaternion.CreateFromRotationMatrix(*(Matrix4x4*)pM);
        return pOut;
    }

    public static D3DXQUATERNION* D3DXQuaternionSlerp(D3DXQUATERNION* pOut, D3DXQUATERNION* pQ1, D3DXQUATERNION* pQ2, float t)
    {
        *(Quaternion*)pOut = Quaternion.Slerp(*(Quaternion*)pQ1, *(Quaternion*)pQ2, t);
        return pOut;
    }

    public static D3DXMATRIX* D3DXMatrixRotationQuaternion(D3DXMATRIX* pOut, D3DXQUATERNION* pQ)
    {
        *(Matrix4x4*)pOut = Matrix4x4.CreateFromQuaternion(*(Quaternion*)pQ);
        return pOut;
    }
}

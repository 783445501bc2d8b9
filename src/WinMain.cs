using System;
using System.Globalization;

internal unsafe partial class Module {

    /// <summary>
    /// Stands in for WinMain: there is no window or device here, so each frame is printed instead
    /// of drawn. Plays one part across three keys at a step of 0.25 until Stopflag, then, given
    /// "x y", clicks there and tells whether the part was picked.
    /// </summary>
    public static int Main(string[] args)
    {
        MOTIONOBJ root = default, part = default;
        _MOTIONDATA Chara = default;
        Module.Viewport.Width = 640;
        Module.Viewport.Height = 480;
        Module.Viewport.MaxZ = 1.0F;
        fixed (D3DXMATRIX* view = &Module.View, proj = &Module.Proj)
        {
            Module.D3DXMatrixIdentity(view);
            Module.D3DXMatrixIdentity(proj);
        }
        root.Chp = &part;
        Module.Obj[1] = &part;
        Module.D3DXMatrixIdentity(&part.L);
        D3DXMATRIX* key = (D3DXMATRIX*)part.Key;
        for (int n = 0; n <= 2; ++n)
        {
            Module.D3DXMatrixIdentity(key + n);
            key[n]._41 = 0.5F * n;
        }
        Chara.no = 1;
        Chara.Eoi = 2;
        Module.AnimeFramePlus = 0.25F;
        Module.HNost = 0;
        Module.HNoen = 2;
        Module.No = 0;
        Module.Kflg = 1;
        Module.Btflg = 3;
        Chara.chflag = 1;
        while (Chara.Stopflag == 0)
        {
            Module.Keisan(&Chara);
            Module.Anime(&Chara);
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "key {0}  frame {1:0.00}  speed {2}%  position ({3:0.000}, {4:0.000}, {5:0.000})",
                Chara.Start, Chara.framecount, Module.flamenow, part.L._41, part.L._42, part.L._43));
        }
        if (args.Length == 2)
        {
            Module.SelectParts(&root, &root, int.Parse(args[0]), int.Parse(args[1]));
            Console.WriteLine(part.sel_flg == 1 ? "part 1 picked" : "no part picked");
        }
        Module.XFileDelete(&part);
        return 0;
    }
}

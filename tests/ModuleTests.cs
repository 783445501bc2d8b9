/*
 * Exercises Module's jobs through the same globals Main uses: Camera and Part set up the
 * projection and part 1, and Motion builds a motion of part 1, before each fact calls SelectParts,
 * Anime, Keisan, XFileDelete or Main and checks the numbers left behind. Each fact rebuilds the
 * state it reads, because Obj, the camera and the step settings stay as the previous fact left
 * them.
 */
using System;
using System.IO;
using Xunit;

// The jobs share Module's globals, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ModuleTests
{
    // The camera Main sets: a 640 by 480 viewport, View and Proj identity, so x = 0 lies at
    // column 320 and x = 1 at column 640.
    static void Camera()
    {
        Module.Viewport.Width = 640;
        Module.Viewport.Height = 480;
        Module.Viewport.MaxZ = 1.0F;
        // Taking the address of a static field of a class needs fixed, because the field may move.
        fixed (D3DXMATRIX* view = &Module.View, proj = &Module.Proj)
        {
            Module.D3DXMatrixIdentity(view);
            Module.D3DXMatrixIdentity(proj);
        }
    }

    // Makes p part 1, at the identity pose, with key n at x = xs[n].
    static void Part(MOTIONOBJ* p, params float[] xs)
    {
        Module.Obj[1] = p;
        Module.D3DXMatrixIdentity(&p->L);
        for (int n = 0; n < xs.Length; ++n)
        {
            D3DXMATRIX* key = (D3DXMATRIX*)p->Key + n;
            Module.D3DXMatrixIdentity(key);
            key->_41 = xs[n];
        }
    }

    // A motion of part 1 over keys 0..eoi, with play toggled on.
    static _MOTIONDATA Motion(int eoi, int playLoop)
    {
        _MOTIONDATA c = default;
        c.no = 1;
        c.Eoi = eoi;
        c.PlayLoop = playLoop;
        c.chflag = 1;
        return c;
    }

    [Fact]
    public void Vec2LengthGoesThroughTheCRuntimeSqrt()
    {
        D3DXVECTOR2 v;
        Module.Vec2Construct(&v, 3.0F, 4.0F);
        // A 3-4-5 triangle, so the length comes out exact.
        Assert.Equal(5.0F, Module.D3DXVec2Length(&v));
    }

    [Fact]
    public void SelectPartsPicksThePartUnderTheClick()
    {
        MOTIONOBJ root = default, part = default;
        Camera();
        Part(&part);
        part.L._41 = 1.0F;
        root.Chp = &part;
        // Part 1 sits at x = 1, which projects to column 640 × (1 + 1) / 2 = 640 and row 480 × (1
        // − 0) / 2 = 240, so this click lands exactly on it.
        Module.SelectParts(&root, &root, 640, 240);
        Assert.Equal(1, part.sel_flg);
    }

    [Fact]
    public void SelectPartsSkipsTheRootTestsChildrenAndSiblingsAndAMissPicksNothing()
    {
        MOTIONOBJ root = default, a = default, b = default;
        Camera();
        Module.D3DXMatrixIdentity(&root.L);
        Module.D3DXMatrixIdentity(&a.L);
        Module.D3DXMatrixIdentity(&b.L);
        root.Chp = &a;
        a.Brs = &b;
        // Both parts project to (320, 240): this click is √(9 + 16) = 5 pixels off, within PICK,
        // and the next is 10 pixels off, beyond it.
        Module.SelectParts(&root, &root, 323, 236);
        Assert.Equal(0, root.sel_flg);
        Assert.Equal(1, a.sel_flg);
        Assert.Equal(1, b.sel_flg);
        Module.SelectParts(&root, &root, 320, 250);
        Assert.Equal(0, a.sel_flg);
        Assert.Equal(0, b.sel_flg);
    }

    [Fact]
    public void AnimePlaysFromThePresentPoseToEachKeyInTurn()
    {
        MOTIONOBJ part = default;
        Part(&part, 0.0F, 1.0F);
        part.L._41 = 2.0F;
        // Key 1 is also turned a quarter about z.
        D3DXMATRIX* key1 = (D3DXMATRIX*)part.Key + 1;
        // In the row-vector convention _12 = 1 with _21 = −1 is a 90° turn, so halfway along the
        // span gives cos 45° = sin 45° = √0.5.
        key1->_11 = 0.0F; key1->_12 = 1.0F; key1->_21 = -1.0F; key1->_22 = 0.0F;
        _MOTIONDATA c = Motion(1, 0);
        Module.Btflg = 2;
        Module.AnimeFramePlus = 0.5F;
        // At a step of 0.5 the part goes from its present x = 2 halfway to key 0 at x = 0, which
        // is x = 1.
        Module.Anime(&c);
        Assert.Equal(1.0F, part.L._41, 4);
        Module.Anime(&c);
        Assert.Equal(1, c.Start);
        Assert.Equal(0.0F, part.L._41, 4);
        // Halfway from key 0 (x = 0) to key 1 (x = 1) is x = 0.5.
        Module.Anime(&c);
        Assert.Equal(0.5F, part.L._41, 4);
        Assert.Equal((float)Math.Sqrt(0.5), part.L._11, 4);
        Assert.Equal((float)Math.Sqrt(0.5), part.L._12, 4);
    }

    [Fact]
    public void AnimeStepsByBtflgAndAToggleStopsIt()
    {
        MOTIONOBJ part = default;
        Part(&part, 0.0F);
        _MOTIONDATA c = Motion(0, 0);
        c.On_Chara[0] = 0.25F;
        Module.AnimeFramePlus = 0.5F;
        Module.Btflg = 3;
        Module.Anime(&c);
        Assert.Equal(0.25F, c.framecount);
        Module.Btflg = 2;
        // 0.25 from On_Chara[0], then 0.5 from AnimeFramePlus, makes 0.75.
        Module.Anime(&c);
        Assert.Equal(0.75F, c.framecount);
        Module.Btflg = 1;
        Module.Anime(&c);
        Assert.Equal(0.75F, c.framecount);
        Module.Btflg = 2;
        c.chflag = 1;
        // A second chflag turns play off, and the test expects framecount back at zero.
        Module.Anime(&c);
        Assert.Equal(0, c.animeflag);
        Assert.Equal(0, c.chflag);
        Assert.Equal(0.0F, c.framecount);
    }

    [Fact]
    public void AnimeLoopsBackToKeyOnOrStopsPastEoi()
    {
        MOTIONOBJ part = default;
        // Key 2 lies past Eoi: a looped pass must not head for it.
        Part(&part, 1.0F, 2.0F, 9.0F);
        _MOTIONDATA c = Motion(1, 1);
        Module.Btflg = 2;
        Module.AnimeFramePlus = 1.0F;
        Module.Anime(&c);
        Module.Anime(&c);
        Assert.Equal(0, c.Start);
        Module.AnimeFramePlus = 0.5F;
        Module.Anime(&c);
        Assert.Equal(1.5F, part.L._41, 4);

        Part(&part, 1.0F);
        c = Motion(0, 0);
        Module.AnimeFramePlus = 1.0F;
        Module.Anime(&c);
        Assert.Equal(1, c.Stopflag);
        // With PlayLoop 2 the test expects no stop at Eoi, and Start moved on to 1.
        c = Motion(0, 2);
        Module.Anime(&c);
        Assert.Equal(0, c.Stopflag);
        Assert.Equal(1, c.Start);
    }

    [Fact]
    public void KeisanFillsTheRangeAndReadsOutKeyNo()
    {
        _MOTIONDATA c = default;
        Module.AnimeFramePlus = 0.5F;
        Module.HNost = 2;
        Module.HNoen = 4;
        Module.No = 3;
        Module.Kflg = 1;
        Module.Keisan(&c);
        Assert.Equal(0, Module.Kflg);
        // Only keys 2 to 4 take AnimeFramePlus; keys 1 and 5 on either side stay zero.
        Assert.Equal(new[] { 0.0F, 0.5F, 0.5F, 0.5F, 0.0F }, new[] { c.On_Chara[1], c.On_Chara[2], c.On_Chara[3], c.On_Chara[4], c.On_Chara[5] });
        // flamenow is On_Chara[No] × 100: 0.5 gives 50.
        Assert.Equal(50, Module.flamenow);
    }

    [Fact]
    public void KeisanWithAnEmptyRangeClearsTheFlagAndTruncatesTheReadout()
    {
        _MOTIONDATA c = default;
        c.On_Chara[3] = 0.999F;
        Module.AnimeFramePlus = 0.5F;
        // HNost above HNoen makes the range empty, so nothing is filled.
        Module.HNost = 4;
        Module.HNoen = 3;
        Module.No = 3;
        Module.Kflg = 1;
        Module.Keisan(&c);
        Assert.Equal(0, Module.Kflg);
        Assert.Equal(0.0F, c.On_Chara[4]);
        // 0.999 × 100 = 99.9, and the readout keeps the 99.
        Assert.Equal(99, Module.flamenow);
    }

    [Fact]
    public void XFileDeleteReleasesBothMeshesAndResetsThePart()
    {
        MOTIONOBJ part = default;
        ID3DXMesh mesh = default, sphere = default;
        mesh.RefCount = 1;
        sphere.RefCount = 2;
        part.xfile.lpMesh = &mesh;
        part.sphere.lpMesh = &sphere;
        part.L._41 = 3.0F;
        part.file_flg = 1;
        Module.XFileDelete(&part);
        Assert.Equal(0u, mesh.RefCount);
        // Each mesh is released once: 1 drops to 0 and 2 to 1.
        Assert.Equal(1u, sphere.RefCount);
        Assert.True(part.xfile.lpMesh == null && part.sphere.lpMesh == null);
        Assert.Equal(0.0F, part.L._41);
        // The pose goes back to identity, with a 1 on the diagonal and a zero translation.
        Assert.Equal(1.0F, part.L._11);
        Assert.Equal(0, part.file_flg);
    }

    [Fact]
    public void XFileDeleteWithNoMeshLoadedStillResetsThePart()
    {
        MOTIONOBJ part = default;
        part.file_flg = 1;
        Module.XFileDelete(&part);
        Assert.Equal(1.0F, part.L._44);
        Assert.Equal(0, part.file_flg);
    }

    [Fact]
    public void MainPlaysToTheLastKeyAndPicksThePartThere()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Assert.Equal(0, Module.Main(new[] { "640", "240" }));
        }
        finally
        {
            // Restoring the console in finally keeps later facts from writing into this buffer
            // when Main throws.
            Console.SetOut(console);
        }
        // The last frame leaves the part on key 2 at x = 1; a click at (640, 240) hits it there,
        // as in the first SelectParts fact.
        Assert.EndsWith("key 3  frame 0.00  speed 25%  position (1.000, 0.000, 0.000)" + Environment.NewLine + "part 1 picked" + Environment.NewLine, output.ToString());
    }
}

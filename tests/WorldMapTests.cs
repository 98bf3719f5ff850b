/*
 * Exercises the world-map components against the engine test doubles. Each test starts from
 * TestEnv.Reset or Boot, builds its GameObjects by hand, drives frames through EngineLoop, then
 * checks meshes, material values or positions. The sprite and tile tests read the same tiles pack
 * config, one loading it from C# and the other from Lua. No test depends on another, so each one
 * must begin with its own Reset or Boot call.
 */
using System.Collections;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using Xunit;

public class WorldMapTests
{
    // the pack "tiles" of example/StreamingAssets/worldmap/tiles.txt: a 256x128 texture
    static GameObject Pack()
    {
        var pack = new GameObject("tiles");
        pack.AddComponent<MeshRenderer>().material = new Material(new Shader());
        return pack;
    }

    [Fact]
    public void SpritePlaysItsFramesAtItsFpsLoopingOrStoppingAtTheLast()
    {
        TestEnv.Reset();
        WorldMapBaseQuad.LoadPackConfig(new ArrayList { "tiles" }, new ArrayList { "worldmap/tiles.txt" });
        var pack = Pack();
        // Both loop modes run the same frame schedule, and only the last two recorded frames
        // differ.
        foreach (bool loop in new[] { true, false })
        {
            var sprite = new GameObject("fire").AddComponent<QuadSprite>();
            sprite.TexturePackPrefab = pack;
            sprite.SpriteNames = new[] { "fire0", "fire1", "fire2" };
            sprite.FPS = 10;
            sprite.IsLoop = loop;
            sprite.UpdateHandler();
            var seen = new List<string> { sprite.frameIndex + sprite.currFrameName };
            // At FPS 10 with 0.05 s frames, the steps end at 0.15, 0.25, 0.35 and 0.45 s, which
            // are frame counts 1, 2, 3 and 4. Count 3 wraps to 0 when looping and holds at 2
            // otherwise.
            foreach (int frames in new[] { 3, 2, 2, 2 })
            {
                EngineLoop.Run(frames, 0.05f);
                sprite.UpdateHandler();
                seen.Add(sprite.frameIndex + sprite.currFrameName);
                // The third entry is fire2, and its first UV corner at (0.25, 0.5) of the 256x128
                // texture is pixel (64, 64).
                if (seen.Count == 3) Assert.Equal(new Vector2(0.25f, 0.5f), sprite.GetComponent<MeshFilter>().mesh.uv[0]);
            }
            Assert.Equal(loop ? new[] { "0fire0", "1fire1", "2fire2", "0fire0", "1fire1" }
                              : new[] { "0fire0", "1fire1", "2fire2", "2fire2", "2fire2" }, seen);
        }
    }

    [Fact]
    public void ScriptSetsUpATileWhoseUpdateBuildsItsQuadFromThePackConfig()
    {
        TestEnv.Reset();
        var tile = new GameObject("tile").AddComponent<QuadTile>();
        using var s = new LuaState();
        // All three types are registered before the script runs, because it calls WorldMapData
        // methods and sets QuadTile members from Lua.
        Lua_WorldMapData.reg(s.L);
        Lua_WorldMapBaseQuad.reg(s.L);
        Lua_QuadTile.reg(s.L);
        ((LuaFunction)s.doString(@"return function(tile, pack)
            WorldMapData.instance:InitData()
            WorldMapData.instance:LoadTileConfigData('tiles', 'worldmap/tiles.txt')
            tile.TexturePackPrefab = pack
            tile.PixelsPreUnit = 64
            tile.SourceOrigin = { x = 64, y = 0 }
            tile.TileResName = 'water'
            tile.ShowMask = true
            tile:UpdateHandler() end")).call(tile, Pack());

        var mesh = tile.GetComponent<MeshFilter>().mesh;
        // The quad is 2 by 1 units, which is 128 by 64 pixels at 64 pixels per unit, centered on x
        // and standing on y = 0. The UVs cover the same 128 by 64 pixels as halves of the texture.
        Assert.Equal(new[] { new Vector3(-1, 0, 0), new Vector3(1, 0, 0), new Vector3(-1, 1, 0), new Vector3(1, 1, 0) }, mesh.vertices);
        Assert.Equal(new[] { new Vector2(0.5f, 0), new Vector2(1, 0), new Vector2(0.5f, 0.5f), new Vector2(1, 0.5f) }, mesh.uv);
        // The two triangles, (0,2,1) and (2,3,1), share the diagonal from vertex 1 to vertex 2.
        Assert.Equal(new[] { 0, 2, 1, 2, 3, 1 }, mesh.triangles);
        Assert.Same(tile.mat, tile.GetComponent<MeshRenderer>().material);
        Assert.Equal(1f, tile.mat.GetFloat("_ShowMask"));
    }

    [Fact]
    public void MarchingLinePlacesItsArmyAlongItByTimeAndSpeed()
    {
        TestEnv.Boot();
        var line = new GameObject("line").AddComponent<LineSegmentSetting>();
        line.army = new GameObject("army").transform;
        line.army.SetParent(line.transform, false);
        line.LineHeight = 0.5f;
        line.SetPosition(1, 2, 4, 6);
        line.SetArmyTime(100, 110, 102, 0.4);

        EngineLoop.Frame(0.5f);
        // 0.4 times the 2.5 s from time 100 to 102 plus this 0.5 frame gives 1. That leaves 4 of
        // the 5-long line to show. One fifth of the way from (1, 2) to (4, 6) puts the army at x
        // 1.6, z 2.8, at LineHeight 0.5.
        Assert.Equal(1f, line.ArmyPos, 4);
        Assert.Equal(4f, line.ShowLength, 4);
        Assert.True((line.army.position - new Vector3(1.6f, 0.5f, 2.8f)).magnitude < 1e-4f);

        // at the end time the army is at the end cell, though its speed would not have brought it there
        EngineLoop.Run(2, 4f);
        // Eight more seconds put the time past 110, although 0.4 times 10.5 would reach only 4.2.
        Assert.Equal(5f, line.ArmyPos);
        Assert.True((line.army.position - new Vector3(4f, 0.5f, 6f)).magnitude < 1e-4f);
    }

    [Fact]
    public void ScreenEffectsSetTheirShaderValuesOverTheirLifeTimeAndClearThemAfter()
    {
        TestEnv.Reset();
        var camera = new GameObject("camera");
        camera.AddComponent<Camera>();
        var wave = camera.AddComponent<WaterWaveEffect>();
        wave.shader = new Shader();
        wave.waveSpeed = 0.5f;
        var tv = camera.AddComponent<TvInterfereEffect>();
        tv.shader = new Shader();
        wave.Wave(new Vector3(Screen.width / 2, Screen.height / 2, 0), false);
        tv.Interfere();

        EngineLoop.Run(2, 0.05f);
        Assert.True(wave._Material.HasProperty("_MainTex") && tv._Material.HasProperty("_MainTex")); // the camera's image went through them
        // The wave spreads at waveSpeed 0.5, so it reaches 0.05 after 0.1 s and 0.25 after 0.5 s.
        Assert.Equal(0.05f, wave._Material.GetFloat("_curWaveDis"), 4);
        Assert.Equal(1f, wave._Material.GetFloat("_totalFactor"));
        // The interference strength rises to 0.5 at 0.1 s and 1 at 0.5 s, then falls to 0.75 by
        // 0.85 s.
        Assert.Equal(0.5f, tv._Material.GetFloat("_Strength"), 4);
        EngineLoop.Run(8, 0.05f);
        Assert.Equal(0.25f, wave._Material.GetFloat("_curWaveDis"), 4);
        Assert.Equal(1f, tv._Material.GetFloat("_Strength"), 4);
        EngineLoop.Run(7, 0.05f);
        Assert.Equal(0.75f, tv._Material.GetFloat("_Strength"), 3);

        // By 1.05 s both effects have ended: their shader values are zero and both components are
        // disabled.
        EngineLoop.Run(4, 0.05f);
        Assert.Equal(0f, wave._Material.GetFloat("_totalFactor"));
        Assert.Equal(0f, wave._Material.GetFloat("_curWaveDis"));
        Assert.Equal(0f, tv._Material.GetFloat("_Strength"));
        Assert.False(wave.enabled || tv.enabled);
    }

    [Fact]
    public void ParticlesUnderIgnoreTimeGoOnWhileTimeStands()
    {
        TestEnv.Reset();
        var effect = new GameObject("effect");
        var sparks = new GameObject("sparks");
        sparks.transform.SetParent(effect.transform, false);
        var particles = sparks.AddComponent<ParticleSystem>();
        effect.AddComponent<IgnoreTimeParticleSystem>();
        // With timeScale at zero, particles.time still moves by each 0.1 s frame, reaching 0.3
        // after three frames.
        Time.timeScale = 0f;
        EngineLoop.Run(3, 0.1f);
        Assert.Equal(0.3f, particles.time, 4);
    }
}

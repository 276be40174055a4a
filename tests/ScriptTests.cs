/*
 * Each test builds an object with AddComponent, sends Start, FixedUpdate or Update by SendMessage,
 * and checks the transform or a returned number against fixed values. Input and Application are
 * static, so a test that changes them must restore them.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the scripts as the player does: objects made with AddComponent, frames sent with
/// SendMessage. One class, so the tests that touch Input and Application run one at a time.
/// </summary>
public class ScriptTests
{
    /// <summary>
    /// A tolerance of 0.0001 absorbs float rounding in the sums.
    /// </summary>
    private static void AssertAt(float x, float y, float z, Vector3 position)
    {
        Assert.Equal(x, position.x, 0.0001f);
        Assert.Equal(y, position.y, 0.0001f);
        Assert.Equal(z, position.z, 0.0001f);
    }

    [Fact]
    public void SeatViewPutsTheCameraAtTheSeat()
    {
        GameObject camera = new GameObject();
        camera.AddComponent<MainCamera>().theater1("A05120");
        camera.SendMessage("Update");
        AssertAt(-10.02f, -3.682f, 7.7f, camera.transform.position);
    }

    [Fact]
    public void LookAroundTurnsWithTheGyroscopeOnlyOnceStarted()
    {
        Input.gyro.enabled = false;
        // A rate in radians per second that turns a quarter turn in one physics step.
        float quarterTurnPerStep = MathF.PI / 2 / Time.fixedDeltaTime;
        // The expected turns are positive although both rates are negative, so the script applies
        // the rates with their sign reversed.
        Input.gyro.rotationRateUnbiased = new Vector3(-quarterTurnPerStep, -quarterTurnPerStep, 5);
        GameObject unstarted = new GameObject();
        unstarted.AddComponent<SpinObj>();
        unstarted.SendMessage("FixedUpdate");
        // With the gyroscope off the rate reads zero, so w stays 1, the identity.
        Assert.Equal(1, unstarted.transform.rotation.w);

        GameObject spin = new GameObject();
        spin.AddComponent<SpinObj>();
        spin.SendMessage("Start");
        spin.SendMessage("FixedUpdate");
        // 90 degrees about x, then 90 about the turned y; roll is ignored.
        Quaternion rotation = spin.transform.rotation;
        // Each part is 0.7071 × 0.7071 = 0.5, the product of two 45-degree half angles.
        Assert.Equal(new[] { 0.5f, 0.5f, 0.5f, 0.5f }, new[] { rotation.x, rotation.y, rotation.z, rotation.w }, (a, b) => Math.Abs(a - b) < 0.0001f);
    }

    [Fact]
    public void BackButtonQuitsTheApp()
    {
        GameObject quit = new GameObject();
        quit.AddComponent<Quit>();
        int quits = 0;
        Action count = () => quits++;
        Application.quitting += count;
        try
        {
            quit.SendMessage("Update");
            // An Update without Escape must not raise quitting.
            Assert.Equal(0, quits);
            Input.keysDown.Add(KeyCode.Escape);
            quit.SendMessage("Update");
            Assert.Equal(1, quits);
        }
        finally
        {
            // Restored even when an assertion fails, so other tests see no Escape and no extra
            // handler.
            Input.keysDown.Clear();
            Application.quitting -= count;
        }
    }

    [Fact]
    public void ShiftMovesTheObjectAsideAtStart()
    {
        GameObject moved = new GameObject();
        moved.AddComponent<move>();
        moved.SendMessage("Start");
        moved.SendMessage("Update");
        AssertAt(10, 0, 0, moved.transform.position);
    }

    [Fact]
    public void EachSeatBlockHasItsOwnStartAndSpacing()
    {
        MainCamera camera = new GameObject().AddComponent<MainCamera>();
        // Seat 5 of hall 1 gives the x that SeatView expects for A05120.
        Assert.Equal(-10.02f, camera.cinema1x(5), 0.0001f);
        Assert.Equal(3.26f, camera.cinema1x(16), 0.0001f);
        Assert.Equal(-40.83f, camera.cinema2x(2), 0.0001f);
        Assert.Equal(-36.05f, camera.cinema2x(4), 0.0001f);
        Assert.Equal(-53.91f, camera.cinema3x(8), 0.0001f);
        Assert.Equal(-49.95f, camera.cinema3x(9), 0.0001f);
        // Spacing is not uniform: seats 6 to 8 add 2.7, while seats 8 to 21 add 10.8.
        Assert.Equal(15.45f, camera.cinema8x(6), 0.0001f);
        Assert.Equal(18.15f, camera.cinema8x(8), 0.0001f);
        Assert.Equal(28.95f, camera.cinema8x(21), 0.0001f);
    }

    [Fact]
    public void HeightBandsRaiseTheEyeInSteps()
    {
        MainCamera camera = new GameObject().AddComponent<MainCamera>();
        Assert.Equal(0f, camera.cinemay(100), 0.0001f);
        // Heights 100 and 104 share the lowest band; 205 gives 0.44, five times the 0.088 of 120.
        Assert.Equal(0f, camera.cinemay(104), 0.0001f);
        Assert.Equal(0.088f, camera.cinemay(120), 0.0001f);
        Assert.Equal(0.44f, camera.cinemay(205), 0.0001f);
    }

    [Fact]
    public void RowKIsOnlyInTheLaterHalls()
    {
        GameObject camera = new GameObject();
        MainCamera seats = camera.AddComponent<MainCamera>();
        seats.theater1("B05100");
        // The test expects hall 1 to ignore row K, so the camera keeps the seat from B05100.
        seats.theater1("K05120");
        camera.SendMessage("Update");
        AssertAt(-10.02f, -3.22f, 6.75f, camera.transform.position);

        seats.theater2("K03120");
        camera.SendMessage("Update");
        AssertAt(-37.07f, 1.758f, -1.32f, camera.transform.position);
    }

    [Fact]
    public void MalformedSeatCodeThrowsAndTheCameraStays()
    {
        GameObject camera = new GameObject();
        MainCamera seats = camera.AddComponent<MainCamera>();
        seats.theater8("C07100");
        // A5 is too short for the fields that are read, and 0x is not a number, so each call
        // throws and the seat from C07100 stays.
        Assert.Throws<ArgumentOutOfRangeException>(() => seats.theater8("A5"));
        Assert.Throws<FormatException>(() => seats.theater8("A0x120"));
        camera.SendMessage("Update");
        AssertAt(17.4f, -2.67f, 5.89f, camera.transform.position);
    }
}

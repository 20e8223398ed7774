/*
 * Runs two trains through a full arrival and departure: each waits, moves in to its end marker
 * while the platform doors open and shut, then leaves and respawns at its start z. Sounds gives
 * the arrival and departure scripts their own AudioSource objects. Cycle checks the order: arrival
 * sound, train at the platform, doors more than 90% open and still open 200 frames later with
 * arrival volume at 0, doors fully shut, departure sound, train back at its start. Until fails the
 * test once 3000 frames pass without the condition.
 */
using System;
using UnityEngine;
using Xunit;

public class TrainTest : HostTest
{
    AudioSource arrival;
    AudioSource departure;

    static Transform Place<T>(string name, float x, float y, float z, float turn = 0) where T : MonoBehaviour, new()
    {
        Transform placed = Make<T>(name, x, y, z).transform;
        placed.rotation = Quaternion.Euler(0, turn, 0);
        return placed;
    }

    void Sounds<TArrival, TDeparture>() where TArrival : MonoBehaviour, new() where TDeparture : MonoBehaviour, new()
    {
        arrival = Make<AudioSource>("arrival");
        arrival.gameObject.AddComponent<TArrival>();
        departure = Make<AudioSource>("departure");
        departure.gameObject.AddComponent<TDeparture>();
    }

    static void Until(Func<bool> condition)
    {
        for (int frame = 0; !condition(); frame++)
        {
            Assert.True(frame < 3000, "never came");
            Frames(1);
        }
    }

    /// <summary>
    /// One cycle: the train waits, comes in with its sound, stands while the doors open, stand and
    /// close, then leaves with the other sound and respawns.
    /// </summary>
    void Cycle(Transform train, int wait, float platform, Transform right, float opened, float closed, Transform left, float leftClosed, float respawn)
    {
        Vector3 waiting = train.position;
        // The train must not move for wait - 1 frames. For example, train01 stays at z 783.7 for
        // 999 frames.
        Frames(wait - 1);
        Assert.Equal(waiting, train.position);
        Until(() => arrival.isPlaying);
        Until(() => Math.Abs(train.position.z - platform) < 0.05f);
        // The right door counts as open once it is 90% of its travel away from closed. For train01
        // the travel is |-91.46017 - -92.22382| = 0.76365, so it must be more than 0.687 from
        // -92.22382.
        Until(() => Math.Abs(right.position.z - closed) > 0.9f * Math.Abs(opened - closed));
        Frames(200);
        Assert.True(Math.Abs(right.position.z - closed) > 0.9f * Math.Abs(opened - closed));
        Near(0, arrival.volume);
        // The doors are compared exactly, so they must settle on their closed z, not merely near
        // it.
        Until(() => right.position.z == closed && left.position.z == leftClosed);
        Assert.False(departure.isPlaying);
        Until(() => departure.isPlaying);
        // Arrival must have stopped by the time departure plays.
        Assert.False(arrival.isPlaying);
        Until(() => train.position.z == respawn);
        Until(() => !departure.isPlaying);
    }

    [Fact]
    public void Train01ComesInOpensItsDoorsAndLeaves()
    {
        Transform train = Place<train01move>("train01", -8.57f, 55.23f, 783.7f);
        train.GetComponent<train01move>().end = Make("end", -8.57f, 55.23f, -108.5f).transform;
        Transform right = Place<pfdoorR>("pfdoorR", -24.839f, 52.64217f, -92.22382f);
        Transform left = Place<pfdoorL>("pfdoorL", -24.839f, 52.64217f, -93.09382f);
        Transform trainRight = Place<train01r>("train01r", -23.5f, 52.7f, -92.2f);
        Transform trainLeft = Place<train01l>("train01l", -23.5f, 52.7f, -93.11f);
        Sounds<startENTER, Play>();

        Cycle(train, 1000, -108.48f, right, -91.46017f, -92.22382f, left, -93.09382f, 783.7f);
        // The train's own doors end within 0.05 of where they were placed.
        Near(-92.2f, trainRight.position.z, 0.05f);
        Near(-93.11f, trainLeft.position.z, 0.05f);
    }

    [Fact]
    public void Train02ComesInOpensItsDoorsAndLeaves()
    {
        // The second line runs the other way: its train and doors are turned round.
        Transform train = Place<train02move>("train02", 3.532143f, 55.294f, -1100, 180);
        train.GetComponent<train02move>().end = Make("end", 3.532143f, 55.294f, -13.5f).transform;
        Transform right = Place<PFdoorR02>("PFdoorR02", 19.98f, 52.629f, -29.77618f, 180);
        Transform left = Place<PFdoorL02>("PFdoorL02", 19.98f, 52.629f, -28.90619f, 180);
        Transform trainRight = Place<train02R>("train02R", 20.11347f, 52.70617f, -29.75284f, 180);
        Transform trainLeft = Place<train02L>("train02L", 20.11347f, 52.70617f, -28.92092f, 180);
        Sounds<startENTER02, play02>();

        // Train02 waits 2500 frames. Its right door opens toward -30.4, a travel of 0.62382 from
        // -29.77618.
        Cycle(train, 2500, -13.52f, right, -30.4f, -29.77618f, left, -28.90619f, -1100);
        Near(-29.75284f, trainRight.position.z, 0.05f);
        Near(-28.92092f, trainLeft.position.z, 0.05f);
    }
}

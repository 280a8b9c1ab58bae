using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

// The start: does the host's part and no more. It makes a game object with a child and a
// MonoBehaviour of its own, creates a few real blocks, wires their triggers, enters the first
// and prints what comes out.
class Program
{
    static void Main()
    {
        var player = new GameObject("Player");
        var hand = new GameObject("Hand");
        hand.transform.parent = player.transform;
        hand.AddComponent<Greeter>();

        // Move the player, then read back where its child went.
        var move = new TransformpositionSet();
        move.TransformIn.Value = player.transform;
        move.positionIn.Value = new Vector3(1, 2, 3);

        var where = new TransformpositionGet();
        where.TransformIn.Value = hand.transform;

        // Turn the player a quarter round, then broadcast a message down to the child.
        var turn = new TransformRotateDo();
        turn.TransformIn.Value = player.transform;
        turn.eulerAnglesIn.Value = new Vector3(0, 90, 0);

        var forward = new TransformforwardGet();
        forward.TransformIn.Value = player.transform;

        var greet = new GameObjectBroadcastMessageDo();
        greet.GameObjectIn.Value = player;
        greet.methodNameIn.Value = "Greet";
        greet.parameterIn.Value = "hello from the blocks";
        greet.optionsIn.Value = SendMessageOptions.RequireReceiver;

        move.Connect("Exit", where);
        where.Connect("Exit", turn);
        turn.Connect("Exit", forward);
        forward.Connect("Exit", greet);
        move.Enter();

        Console.WriteLine($"child position after the move: {where.positionOut.Value}");
        Console.WriteLine($"player forward after the turn: {forward.forwardOut.Value}");
    }
}

// A MonoBehaviour of the example's own, the receiver of the broadcast message.
class Greeter : MonoBehaviour
{
    void Greet(string text)
    {
        Console.WriteLine($"{name} received: {text}");
    }
}

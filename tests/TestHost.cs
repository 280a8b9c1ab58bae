using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Xunit;

// Unity runs blocks on one thread, and the stand-in's world (live objects, Random, Screen, Network)
// is shared state: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    /// <summary>A block of the tests' own that notes each time it is entered.</summary>
    public class Probe : LogicBlock
    {
        public List<string> Log;
        public string Label;

        [EntryTrigger]
        public void In() => Log.Add(Label);
    }

    public static class TestHost
    {
        /// <summary>Wires a probe to each of the block's output triggers; the list names the ones fired, in order.</summary>
        public static List<string> Watch(LogicBlock block)
        {
            var log = new List<string>();
            foreach (var trigger in block.OutputTriggers)
                block.Connect(trigger, new Probe { Log = log, Label = trigger });
            return log;
        }

        /// <summary>Enters the block and returns the triggers it fired.</summary>
        public static List<string> Run(LogicBlock block)
        {
            var log = Watch(block);
            block.Enter();
            return log;
        }
    }
}

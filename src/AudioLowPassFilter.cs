/*
 * Wraps the cutoffFrequency, lowpassResonaceQ and enabled properties of Unity's AudioLowPassFilter
 * as visual-logic blocks, with one getter class and one setter class per property. Each block
 * registers the "Exit" and "Error" outputs in OnInitializeDefaultData. Its In entry trigger then
 * reads the filter from AudioLowPassFilterIn. On a null filter it writes errorMessage and fires
 * "Error"; otherwise it reads or writes the property and fires the parameterless ActivateTrigger.
 * Setters also pass the same instance on through AudioLowPassFilterOut. The blocks share no state,
 * and every Variable field belongs to its own block instance.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("cutoffFrequency", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Get")]
    [VisualLogicBlockDescription(@"Return cutoffFrequency (Single) property of AudioLowPassFilter")]
    public class AudioLowPassFiltercutoffFrequencyGet : LogicBlock
    {
        /// <summary>
        /// Registers the two named outputs this block can leave by: "Error" for a missing filter,
        /// alongside the success path taken through the parameterless ActivateTrigger call in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			// isNotNull is fixed at true, so the first test reduces to "filter is null" and the
			// second to "filter is not null"; exactly one branch runs on each call.
			bool isNotNull = true;
            // The as cast yields null both when the input holds null and when it holds an object
            // of another type, so a wrongly wired input takes the Error path instead of throwing.
            AudioLowPassFilter AudioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
            // This comparison goes through UnityEngine.Object's equality operator, so a filter
            // whose component has been destroyed also counts as null and reports
            // "AudioLowPassFilter is NULL".
            if ((AudioLowPassFilter != null) != isNotNull)
            {
                // The message is written before the trigger fires so blocks wired to Error can
                // read it; a later successful call does not clear it, so errorMessage keeps the
                // last failure's text.
                this.errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if ((AudioLowPassFilter != null) == isNotNull)
            {
                // The float is stored boxed in the output before the trigger fires, so blocks
                // downstream of the success path see the fresh value.
                cutofffrequencyOut.Value = AudioLowPassFilter.cutoffFrequency;
                ActivateTrigger();
            }
        }
        
        public Variable AudioLowPassFilterIn;
        public Variable cutofffrequencyOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    }
    
    [VisualLogicBlock("cutoffFrequency", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Set")]
    [VisualLogicBlockDescription(@"Sets cutoffFrequency (Single) property of AudioLowPassFilter")]
    public class AudioLowPassFiltercutoffFrequencySet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			bool isNotNull = true;
            // Same null handling as the getter: a null, destroyed or wrongly typed input leaves
            // the property untouched and goes to Error.
            AudioLowPassFilter AudioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if ((AudioLowPassFilter != null) != isNotNull)
            {
                this.errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if ((AudioLowPassFilter != null) == isNotNull)
            {
                // The unboxing cast needs cutoffFrequencyIn to hold a boxed float; a boxed double
                // or int, or null, throws before the property is set, so no trigger fires and
                // AudioLowPassFilterOut keeps its earlier value.
                AudioLowPassFilter.cutoffFrequency = (float)cutoffFrequencyIn.Value;
                // Passing the same instance onward lets a chain of setters act on one component
                // without each needing its own wiring to the source.
                AudioLowPassFilterOut.Value = AudioLowPassFilter;
                ActivateTrigger();
            }
        }
        
        public Variable AudioLowPassFilterIn;
        public Variable cutoffFrequencyIn;
        public Variable AudioLowPassFilterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    }
    
    [VisualLogicBlock("lowpassResonaceQ", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Get")]
    [VisualLogicBlockDescription(@"Return lowpassResonaceQ (Single) property of AudioLowPassFilter")]
    public class AudioLowPassFilterlowpassResonaceQGet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			bool isNotNull = true;
            AudioLowPassFilter AudioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if ((AudioLowPassFilter != null) != isNotNull)
            {
                this.errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if ((AudioLowPassFilter != null) == isNotNull)
            {
                // Same flow as the cutoffFrequency getter; only the property read and the output
                // variable differ.
                lowpassresonaceqOut.Value = AudioLowPassFilter.lowpassResonaceQ;
                ActivateTrigger();
            }
        }
        
        public Variable AudioLowPassFilterIn;
        public Variable lowpassresonaceqOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    }
    
    [VisualLogicBlock("lowpassResonaceQ", "UnityEngine/AudioLowPassFilter", ParentName = "AudioLowPassFilter Set")]
    [VisualLogicBlockDescription(@"Sets lowpassResonaceQ (Single) property of AudioLowPassFilter")]
    public class AudioLowPassFilterlowpassResonaceQSet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			bool isNotNull = true;
            AudioLowPassFilter AudioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if ((AudioLowPassFilter != null) != isNotNull)
            {
                this.errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if ((AudioLowPassFilter != null) == isNotNull)
            {
                // As in the cutoffFrequency setter, lowpassResonaceQIn must hold a boxed float, or
                // the cast throws before the filter is changed.
                AudioLowPassFilter.lowpassResonaceQ = (float)lowpassResonaceQIn.Value;
                AudioLowPassFilterOut.Value = AudioLowPassFilter;
                ActivateTrigger();
            }
        }
        
        public Variable AudioLowPassFilterIn;
        public Variable lowpassResonaceQIn;
        public Variable AudioLowPassFilterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    }
    
    /// <summary>
    /// Marked Obsolete, so C# code that references this class directly gets a compiler warning.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get"), Obsolete]
    [VisualLogicBlockDescription(@"Return enabled (Boolean) property of AudioLowPassFilter")]
    public class AudioLowPassFilterenabledGet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			bool isNotNull = true;
            AudioLowPassFilter AudioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if ((AudioLowPassFilter != null) != isNotNull)
            {
                this.errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if ((AudioLowPassFilter != null) == isNotNull)
            {
                // enabled is inherited from Behaviour, which AudioLowPassFilter derives from; the
                // value is stored as a boxed bool.
                enabledOut.Value = AudioLowPassFilter.enabled;
                ActivateTrigger();
            }
        }
        
        public Variable AudioLowPassFilterIn;
        /// <summary>
        /// Unlike the float outputs in the blocks above, this output states its type and display
        /// name through a Parameter attribute.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Boolean), Name = "enabled")]
        public Variable enabledOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    }
    
    [VisualLogicBlock("enabled", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Set"), Obsolete]
    [VisualLogicBlockDescription(@"Sets enabled (Boolean) property of AudioLowPassFilter")]
    public class AudioLowPassFilterenabledSet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			bool isNotNull = true;
            AudioLowPassFilter AudioLowPassFilter = this.AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if ((AudioLowPassFilter != null) != isNotNull)
            {
                this.errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if ((AudioLowPassFilter != null) == isNotNull)
            {
                // The cast needs a boxed bool, and null throws; setting false still forwards the
                // instance and fires the success trigger, as any other value would.
                AudioLowPassFilter.enabled = (bool)enabledIn.Value;
                AudioLowPassFilterOut.Value = AudioLowPassFilter;
                ActivateTrigger();
            }
        }
        
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.In, typeof(Boolean), Name = "enabled")]
        public Variable enabledIn;
        public Variable AudioLowPassFilterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    }
}

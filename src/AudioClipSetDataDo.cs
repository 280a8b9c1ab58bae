/*
 * Wraps AudioClip calls as visual logic blocks: one writes sample data into a clip, one reads its
 * instance ID, and one creates a new clip. Each block registers Exit and Error in
 * OnInitializeDefaultData. When the In entry trigger fires, it reads its inputs from Variable
 * fields and writes results to output Variables. It then fires either the parameterless
 * ActivateTrigger call or Error by name. The two instance blocks treat a missing clip as an error,
 * while the constructor block reports any exception from creation through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// AudioClip.SetData()
	/// 
	/// Input parameters:
	/// - AudioClip Instance (AudioClip)
	/// - data (Single[])
	/// - offsetSamples (Int32)
	/// 
	/// Output parameters:
	/// - data (Single[])
	/// - offsetSamples (Int32)
	/// </summary>
    [VisualLogicBlock("SetData", "UnityEngine/AudioClip", ParentName = "AudioClip Do")]
	[VisualLogicBlockDescription(@"AudioClip.SetData()

Input parameters:
 - AudioClip Instance (AudioClip)
 - data (Single[])
 - offsetSamples (Int32)

Output parameters:
 - data (Single[])
 - offsetSamples (Int32)
")]
    public class AudioClipSetDataDo : LogicBlock
    {
		/// <summary>
		/// Read with as, so a value of another type is treated like a missing clip and routed to
		/// Error.
		/// </summary>
		public Variable AudioClipIn;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;
		public Variable dataIn;
		public Variable dataOut;
		public Variable offsetSamplesIn;
		public Variable offsetSamplesOut;
        public Variable result;

        /// <summary>
        /// Registers Exit and Error; In reaches Error by name and its success path through the
        /// parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            AudioClip instance = AudioClipIn.Value as AudioClip;
			
			// The UnityEngine.Object == operator also treats a destroyed clip as null, so that
			// case takes this branch too.
			if (instance == null)
			{
				errorMessage.Value = "AudioClip Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Neither cast is guarded: a non-array data value or an empty or non-Int32 offset
			// throws here, before any output is written or any trigger fires.
			instance.SetData((float[])dataIn.Value, (Int32)offsetSamplesIn.Value);
			// The outputs echo the inputs only after SetData returns, so downstream blocks see
			// them only on success.
			dataOut.Value = dataIn.Value;
			offsetSamplesOut.Value = offsetSamplesIn.Value;
			// result hands on the clip that was just written to.
			result.Value = instance;
			
			ActivateTrigger();
			
        }
    }
    
    /// <summary>
	/// [Inherited] AudioClip.GetInstanceID()
	/// 
	/// Input parameters:
	/// - AudioClip Instance (AudioClip)
	/// 
	/// Output parameters:
	/// - result (Int32)
    /// </summary>
    [System.ObsoleteAttribute]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Do")]
	[VisualLogicBlockDescription(@"AudioClip.GetInstanceID()

Input parameters:
 - AudioClip Instance (AudioClip)

Output parameters:
 - result (Int32)
")]
    public class AudioClipGetInstanceIDDo : LogicBlock
    {
		public Variable AudioClipIn;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;
        [Parameter(VariableType.Out, Name="result", Type=typeof(int))]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            AudioClip instance = AudioClipIn.Value as AudioClip;
			
			if (instance == null)
			{
				errorMessage.Value = "AudioClip Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The ID is written to result only on the success path; the Error path does not touch
			// it.
			result.Value = instance.GetInstanceID();
			
			ActivateTrigger();
			
        }
    }
    
	/// <summary>
	/// AudioClip Constructor
	/// 
	/// Output parameters:
	/// - result (Instance of AudioClip)
	/// - errorMessage (String)
	/// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/AudioClip", ParentName = "AudioClip Create")]
	[VisualLogicBlockDescription(@"AudioClip Constructor

Output parameters:
 - result (Instance of AudioClip)
 - errorMessage (String)
")]
    public class AudioClipConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // ActivateTrigger sits inside the try, so an exception it raises is also caught and
            // reported through Error.
            try
            {
				result.Value = new AudioClip();

                ActivateTrigger();
            }
            catch
            {
                // The catch takes every exception type and discards its details, so all failures
                // produce this one fixed message.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
                return;
            }
        }
    }

}

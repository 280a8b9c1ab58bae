/*
 * Creates a Texture2D from width and height inputs, echoes both sizes to outputs and fires the
 * default trigger; any exception in the try block, including a failed int cast, becomes the Error
 * trigger with a fixed message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
	@"Texture2D Constructor

Input parameters:
 - width (Int32)
 - height (Int32)

Output parameters:
 - width (Int32)
 - height (Int32)
 - result (Instance of Texture2D)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute(@"Instance", "UnityEngine/Texture2D",ParentName="Texture2D Create")]
	public class Texture2DConstructor : LogicBlock
	{
		public Variable widthIn;

		public Variable widthOut;

		public Variable heightIn;

		public Variable heightOut;

		public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			try
			{
				// result is assigned first, so if a cast or the constructor throws, no output is
				// written; for example width 256 and height 128 give a 256x128 texture.
				result.Value = new Texture2D((int)widthIn.Value,(int)heightIn.Value);
				widthOut.Value=widthIn.Value;
				heightOut.Value=heightIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}

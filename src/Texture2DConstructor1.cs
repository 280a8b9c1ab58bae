/*
 * Creates a Texture2D with explicit width, height, TextureFormat and mipmap flag, then echoes all
 * four inputs to matching outputs; a failure anywhere in the try block becomes the Error trigger
 * with a generic message.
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
 - format (TextureFormat)
 - mipmap (Boolean)

Output parameters:
 - width (Int32)
 - height (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)
 - result (Instance of Texture2D)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute(@"Instance", "UnityEngine/Texture2D",ParentName="Texture2D Create")]
	public class Texture2DConstructor1 : LogicBlock
	{
		public Variable widthIn;

		public Variable widthOut;

		public Variable heightIn;

		public Variable heightOut;

		public Variable formatIn;

		public Variable formatOut;

		public Variable mipmapIn;

		public Variable mipmapOut;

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
				// Each cast unboxes the stored value: an int for the sizes, a TextureFormat and a
				// bool. A null or an unrelated type throws, is caught below and leaves result
				// unset.
				result.Value = new Texture2D((int)widthIn.Value,(int)heightIn.Value,(TextureFormat)formatIn.Value,(bool)mipmapIn.Value);
				widthOut.Value=widthIn.Value;
				heightOut.Value=heightIn.Value;
				formatOut.Value=formatIn.Value;
				mipmapOut.Value=mipmapIn.Value;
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

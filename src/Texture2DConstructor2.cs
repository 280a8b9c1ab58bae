/*
 * Creates a Texture2D from width, height, format, mipmap and linear inputs and echoes each one to
 * its own output; as in the other constructor blocks, any exception from the try block is routed
 * to the Error trigger.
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
 - linear (Boolean)

Output parameters:
 - width (Int32)
 - height (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)
 - linear (Boolean)
 - result (Instance of Texture2D)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute(@"Instance", "UnityEngine/Texture2D",ParentName="Texture2D Create")]
	public class Texture2DConstructor2 : LogicBlock
	{
		public Variable widthIn;

		public Variable widthOut;

		public Variable heightIn;

		public Variable heightOut;

		public Variable formatIn;

		public Variable formatOut;

		public Variable mipmapIn;

		public Variable mipmapOut;

		public Variable linearIn;

		public Variable linearOut;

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
				// linear is the fifth constructor argument, after mipmap. For example, 512, 512,
				// RGBA32, true, true asks for a 512x512 RGBA32 texture with mipmaps and linear
				// color data. A null input makes its cast throw before any output is written.
				result.Value = new Texture2D((int)widthIn.Value,(int)heightIn.Value,(TextureFormat)formatIn.Value,(bool)mipmapIn.Value,(bool)linearIn.Value);
				widthOut.Value=widthIn.Value;
				heightOut.Value=heightIn.Value;
				formatOut.Value=formatIn.Value;
				mipmapOut.Value=mipmapIn.Value;
				linearOut.Value=linearIn.Value;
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

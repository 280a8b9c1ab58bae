/*
 * Builds a RenderTexture from width, height and depth alone, leaving format and read/write mode to
 * the constructor's defaults. It then copies the three inputs on success, or fires "Error" with a
 * fixed message on any exception.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescription("RenderTexture Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - result (Instance of RenderTexture)\r\n - errorMessage (String)\r\n")]
[VisualLogicBlock("Instance", "UnityEngine/RenderTexture", ParentName="RenderTexture Create")]
public class RenderTextureConstructor2 : LogicBlock
{
	public Variable widthIn;
	
	public Variable widthOut;
	
	public Variable heightIn;
	
	public Variable heightOut;
	
	public Variable depthIn;
	
	public Variable depthOut;
	
	public Variable result;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	

	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		try
		{
			// All three inputs must be boxed ints. A depth of 0 gives no depth buffer, and 512,
			// 512, 16 describes a 512 by 512 texture with a 16-bit depth buffer.
			result.Value = new RenderTexture( (int)widthIn.Value, (int)heightIn.Value, (int)depthIn.Value );
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			depthOut.Value = depthIn.Value;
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

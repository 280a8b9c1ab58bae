/*
 * Builds a RenderTexture from width, height, depth and format, leaving the read/write mode to the
 * constructor's default. The inputs are copied to the Out pins only on success, and any exception
 * fires "Error" with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescription("RenderTexture Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n - result (Instance of RenderTexture)\r\n - errorMessage (String)\r\n")]
[VisualLogicBlock("Instance", "UnityEngine/RenderTexture", ParentName="RenderTexture Create")]
public class RenderTextureConstructor1 : LogicBlock
{
	public Variable widthIn;
	
	public Variable widthOut;
	
	public Variable heightIn;
	
	public Variable heightOut;
	
	public Variable depthIn;
	
	public Variable depthOut;
	
	public Variable formatIn;
	
	public Variable formatOut;
	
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
			// A caught exception leaves result and all four Out pins as they were, because the
			// assignments after the constructor never run. For example, 256, 256, 24 and a format
			// value describe a 256 by 256 texture with a 24-bit depth buffer.
			result.Value = new RenderTexture( (int)widthIn.Value, (int)heightIn.Value, (int)depthIn.Value, (RenderTextureFormat)formatIn.Value );
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			depthOut.Value = depthIn.Value;
			formatOut.Value = formatIn.Value;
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

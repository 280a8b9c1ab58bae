/*
 * Builds a RenderTexture from the width, height, depth, format and readWrite inputs. On success it
 * copies those inputs to matching Out pins; on any exception it fires the "Error" trigger with a
 * fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescription("RenderTexture Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n - result (Instance of RenderTexture)\r\n - errorMessage (String)\r\n")]
[VisualLogicBlock("Instance", "UnityEngine/RenderTexture", ParentName="RenderTexture Create")]
public class RenderTextureConstructor : LogicBlock
{
	public Variable widthIn;
	
	public Variable widthOut;
	
	public Variable heightIn;
	
	public Variable heightOut;
	
	public Variable depthIn;
	
	public Variable depthOut;
	
	public Variable formatIn;
	
	public Variable formatOut;
	
	public Variable readWriteIn;
	
	public Variable readWriteOut;
	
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
			// All five inputs are unboxed with direct casts, so a wrong type throws and is caught
			// below. In Unity the constructor only describes the texture; GPU memory is allocated
			// when the texture is created or first used. depth is the bit count of the depth
			// buffer, such as 0, 16 or 24.
			result.Value = new RenderTexture( (int)widthIn.Value, (int)heightIn.Value, (int)depthIn.Value, (RenderTextureFormat)formatIn.Value, (RenderTextureReadWrite)readWriteIn.Value );
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			depthOut.Value = depthIn.Value;
			formatOut.Value = formatIn.Value;
			readWriteOut.Value = readWriteIn.Value;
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

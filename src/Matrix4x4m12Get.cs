/*
 * Exposes the m12 element of a Unity Matrix4x4 as a pull output: reading m12Out runs the named
 * handler, which casts the connected input and returns m12.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m12 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m12", package: "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	
	public class Matrix4x4m12Get: LogicBlock
	{
	
		#region Variables
	
		public Variable Matrix4x4In;
		
	    [ParameterEvents(OnGetValueDelegate="m12OutOut_onGetValue")]
		public Variable m12Out;
	
	    #endregion
	
	    public void m12OutOut_onGetValue(VariableEventArgs args)
	    {
	    	// Nothing is cached; each call recasts the current input matrix.
	    	args.variableValue = ((Matrix4x4)Matrix4x4In.Value).m12;
	    }
}}

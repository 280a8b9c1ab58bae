/*
 * Exposes the m31 element of a Unity Matrix4x4 as a pull output: reading m31Out runs the named
 * handler, which casts the connected input and returns m31.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m31 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m31", package: "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	
	public class Matrix4x4m31Get: LogicBlock
	{
	
		#region Variables
	
		public Variable Matrix4x4In;
		
	    [ParameterEvents(OnGetValueDelegate="m31OutOut_onGetValue")]
		public Variable m31Out;
	
	    #endregion
	
	    public void m31OutOut_onGetValue(VariableEventArgs args)
	    {
	    	// Nothing is cached; each call recasts the current input matrix.
	    	args.variableValue = ((Matrix4x4)Matrix4x4In.Value).m31;
	    }
}}

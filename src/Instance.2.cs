/*
 * Wraps GUITexture properties as visual logic blocks. Get blocks read color, texture, pixelInset
 * or enabled into an output Variable, and Set blocks write an input Variable into color, texture
 * or pixelInset and pass the same instance on through GUITextureOut. Each block registers the Exit
 * and Error triggers in OnInitializeDefaultData and does its work in its In entry method. In casts
 * GUITextureIn.Value to GUITexture with as; a null result sets errorMessage and fires Error,
 * otherwise the property is read or written and ActivateTrigger is called with no name. The blocks
 * share no state, and each one works only on its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Set / Get parameters

	[VisualLogicBlock("color", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	[VisualLogicBlockDescription("Return color (Color) property of GUITexture")]
	public class GUITexturecolorGet : LogicBlock 
	{
		public Variable GUITextureIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(UnityEngine.Color), VariableType.Output, Name = "color")]
		public Variable colorOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both names are registered here so that In can fire Error by name; In never names
			// Exit itself.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			GUITexture GUITextureIn_ = this.GUITextureIn.Value as GUITexture;
			bool GUITextureIn_condition = (GUITextureIn_ != null);

			// cond is always true, so this branch runs exactly when the as cast gave null: the
			// Variable held null, held an object of another type, or held a GUITexture that
			// Unity's overloaded equality treats as destroyed.
			if (GUITextureIn_condition != cond)
			{
				// The message is written before Error fires, so blocks reached through Error can
				// read it; colorOut keeps whatever it held before.
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (GUITextureIn_condition == cond)
			{
				// Color is a struct, so the output holds the colour as it is at this moment; later
				// changes to the GUITexture do not show in it.
				colorOut.Value = GUITextureIn_.color;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("color", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription("Sets color (Color) property of GUITexture")]
	public class GUITexturecolorSet : LogicBlock 
	{
		public Variable GUITextureIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(UnityEngine.Color), VariableType.Input, Name = "color")]
		public Variable colorIn;
		public Variable GUITextureOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			GUITexture GUITextureIn_ = this.GUITextureIn.Value as GUITexture;
			bool GUITextureIn_condition = (GUITextureIn_ != null);

			if (GUITextureIn_condition != cond)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (GUITextureIn_condition == cond)
			{
				// This cast throws when colorIn holds null or a value that is not a Color, and it
				// runs after the null check, so neither trigger fires in that case.
				GUITextureIn_.color = (UnityEngine.Color)colorIn.Value;
				// GUITextureOut gets the same instance that was just changed, so a following block
				// can apply another Set to it.
				GUITextureOut.Value = GUITextureIn_;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("texture", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	[VisualLogicBlockDescription("Return texture (Texture) property of GUITexture")]
	public class GUITexturetextureGet : LogicBlock 
	{
		public Variable GUITextureIn;
		public Variable textureOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			GUITexture GUITextureIn_ = this.GUITextureIn.Value as GUITexture;
			bool GUITextureIn_condition = (GUITextureIn_ != null);

			if (GUITextureIn_condition != cond)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (GUITextureIn_condition == cond)
			{
				// Texture is a reference type, so textureOut holds the texture object currently
				// assigned, or null if none is.
				textureOut.Value = GUITextureIn_.texture;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("texture", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription("Sets texture (Texture) property of GUITexture")]
	public class GUITexturetextureSet : LogicBlock 
	{
		public Variable GUITextureIn;
		public Variable textureIn;
		public Variable GUITextureOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			GUITexture GUITextureIn_ = this.GUITextureIn.Value as GUITexture;
			bool GUITextureIn_condition = (GUITextureIn_ != null);

			if (GUITextureIn_condition != cond)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (GUITextureIn_condition == cond)
			{
				// Unlike the Color and Rect casts, this cast lets null through, so a null
				// textureIn is passed on to the setter; a value that is not a Texture throws
				// before any trigger fires.
				GUITextureIn_.texture = (UnityEngine.Texture)textureIn.Value;
				GUITextureOut.Value = GUITextureIn_;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("pixelInset", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	[VisualLogicBlockDescription("Return pixelInset (Rect) property of GUITexture")]
	public class GUITexturepixelInsetGet : LogicBlock 
	{
		public Variable GUITextureIn;
		public Variable pixelinsetOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			GUITexture GUITextureIn_ = this.GUITextureIn.Value as GUITexture;
			bool GUITextureIn_condition = (GUITextureIn_ != null);

			if (GUITextureIn_condition != cond)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (GUITextureIn_condition == cond)
			{
				// pixelInset is a Rect struct, so the output is a snapshot; changing the inset
				// needs the matching Set block.
				pixelinsetOut.Value = GUITextureIn_.pixelInset;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("pixelInset", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription("Sets pixelInset (Rect) property of GUITexture")]
	public class GUITexturepixelInsetSet : LogicBlock 
	{
		public Variable GUITextureIn;
		public Variable pixelInsetIn;
		public Variable GUITextureOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			GUITexture GUITextureIn_ = this.GUITextureIn.Value as GUITexture;
			bool GUITextureIn_condition = (GUITextureIn_ != null);

			if (GUITextureIn_condition != cond)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (GUITextureIn_condition == cond)
			{
				// As with color, this cast throws on null or on another type, and no trigger fires
				// then.
				GUITextureIn_.pixelInset = (UnityEngine.Rect)pixelInsetIn.Value;
				GUITextureOut.Value = GUITextureIn_;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("enabled", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of GUITexture")]
	[Obsolete]
	public class GUITextureenabledGet : LogicBlock 
	{
		public Variable GUITextureIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(bool), VariableType.Output, Name = "enabled")]
		public Variable enabledOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			GUITexture GUITextureIn_ = this.GUITextureIn.Value as GUITexture;
			bool GUITextureIn_condition = (GUITextureIn_ != null);

			if (GUITextureIn_condition != cond)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (GUITextureIn_condition == cond)
			{
				// The flag is read at call time, so enabledOut does not follow later changes.
				enabledOut.Value = GUITextureIn_.enabled;
			
				ActivateTrigger();
				
			}
		}
	}
	#endregion

}

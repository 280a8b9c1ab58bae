/*
 * Exposes members of a Unity NavMeshAgent as visual logic blocks. Each class is one node:
 * OnInitializeDefaultData registers its output trigger names, and its [EntryTrigger] method In
 * does the work when the node is entered. Get blocks read one property into an Out variable, Set
 * blocks write an In value and hand the agent on through NavMeshAgentOut, and Do blocks call one
 * agent method and copy its arguments to matching Out variables. Most blocks send a missing agent
 * to "Error" with a message; SetDestination and SetPath instead branch on the boolean their call
 * returns. Blocks keep nothing between entries beyond their own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks 
{
		/// <summary>
		/// Reads the agent's particleSystem at the moment In runs, so each entry sees the current
		/// value rather than one cached from an earlier pass.
		/// </summary>
		[VisualLogicBlockDescription ( "Return particleSystem (ParticleSystem) property of NavMeshAgent" )]
		[VisualLogicBlock("particleSystem", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
		public class NavMeshAgentparticleSystemGet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name ="particleSystem")]
							public Variable particlesystemOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					/// <summary>
					/// Both names are registered so that In can fire "Error" by name; the success
					/// path uses the no-argument ActivateTrigger instead.
					/// </summary>
					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			// isError is always true, so the else-if below runs exactly when isValid is true; the
			// two branches exclude each other and one of them fires on every entry.
			var isError = true;
			// The as cast yields null both for an empty input and for a value of some other type,
			// so both cases take the Error path instead of throwing.
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			// navmeshagent is typed as a UnityEngine.Object subclass, so != uses Unity's
			// overloaded comparison and an agent that has already been destroyed also counts as
			// missing here.
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				// errorMessage is written only on failure; after a later success it still holds
				// the text from the earlier failure.
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				// The property is read only after the check, so the access never runs against a
				// missing agent.
				particlesystemOut.Value = navmeshagent.particleSystem;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Same flow as the particleSystem getter, returning the GameObject the agent component is
		/// attached to.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription ( "Return gameObject (GameObject) property of NavMeshAgent" )]
		[VisualLogicBlock("gameObject", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
		public class NavMeshAgentgameObjectGet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name ="gameObject")]
							public Variable gameobjectOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			var isError = true;
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				gameobjectOut.Value = navmeshagent.gameObject;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Same flow as the other getters; the tag read from a component is the tag of its
		/// GameObject.
		/// </summary>
		[VisualLogicBlockDescription ( "Return tag (String) property of NavMeshAgent" )]
		[VisualLogicBlock("tag", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
		[Obsolete]
		public class NavMeshAgenttagGet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="tag")]
							public Variable tagOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			var isError = true;
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				tagOut.Value = navmeshagent.tag;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Writes tagIn to the agent and then puts the same agent in NavMeshAgentOut, so the next
		/// block can keep working on it.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription ( "Sets tag (String) property of NavMeshAgent" )]
		[VisualLogicBlock("tag", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Set")]
		public class NavMeshAgenttagSet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
			[Parameter(VariableType.In, typeof(string), Name ="tag")]
							public Variable tagIn;

							
							public Variable NavMeshAgentOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			var isError = true;
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				// The (string) cast lets a null input through as null but throws
				// InvalidCastException for any non-string value. The write comes before
				// NavMeshAgentOut is set and before the trigger fires, so a throw leaves the
				// output untouched.
				navmeshagent.tag = (string)tagIn.Value;
				NavMeshAgentOut.Value = navmeshagent;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Same flow as the tag getter, returning the name string.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription ( "Return name (String) property of NavMeshAgent" )]
		[VisualLogicBlock("name", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
		public class NavMeshAgentnameGet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="name")]
							public Variable nameOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			var isError = true;
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				nameOut.Value = navmeshagent.name;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Writes nameIn to the agent and passes the agent on through NavMeshAgentOut, like the tag
		/// setter.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription ( "Sets name (String) property of NavMeshAgent" )]
		[VisualLogicBlock("name", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Set")]
		public class NavMeshAgentnameSet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
			[Parameter(VariableType.In, typeof(string), Name ="name")]
							public Variable nameIn;

							
							public Variable NavMeshAgentOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			var isError = true;
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				// Same cast rule as the tag setter: null passes through, and a value of another
				// type throws before the output is set.
				navmeshagent.name = (string)nameIn.Value;
				NavMeshAgentOut.Value = navmeshagent;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Same flow as the other getters; hideflagsOut receives the HideFlags enum value.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription ( "Return hideFlags (HideFlags) property of NavMeshAgent" )]
		[VisualLogicBlock("hideFlags", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
		public class NavMeshAgenthideFlagsGet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name ="hideFlags")]
							public Variable hideflagsOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			var isError = true;
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				hideflagsOut.Value = navmeshagent.hideFlags;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Writes hideFlagsIn to the agent and passes the agent on through NavMeshAgentOut.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription ( "Sets hideFlags (HideFlags) property of NavMeshAgent" )]
		[VisualLogicBlock("hideFlags", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Set")]
		public class NavMeshAgenthideFlagsSet : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
			[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name ="hideFlags")]
							public Variable hideFlagsIn;

							
							public Variable NavMeshAgentOut;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				[EntryTrigger]
		public void In()
		{
			var isError = true;
			UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			var isValid = navmeshagent != null;
			
			if ( !isValid )
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid == isError)
			{
				// Unboxing to HideFlags throws on a null input, and that happens before the agent
				// is changed or any trigger fires.
				navmeshagent.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				NavMeshAgentOut.Value = navmeshagent;
								ActivateTrigger();
			}
		
				
				
					
					
		
		}
	}
	
		/// <summary>
		/// Calls SetDestination with targetIn, mirrors the target to targetOut, stores the returned
		/// bool in result and branches on it. Unlike the other blocks it registers TRUE and FALSE
		/// rather than Exit and Error.
		/// </summary>
		[VisualLogicBlockDescription ( "NavMeshAgent.SetDestination()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - target (Vector3)\r\n\r\nOutput parameters:\r\n - target (Vector3)\r\n - result (Boolean)\r\n" )]
		[VisualLogicBlock("SetDestination", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		public class NavMeshAgentSetDestinationDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

			public Variable targetIn;

							public Variable targetOut;
			[Parameter(VariableType.Out, typeof(bool), Name ="result")]
							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		
		}
				[EntryTrigger]
		public void In()
		{
			// The block expects an agent on NavMeshAgentIn: a direct cast, unlike as, throws
			// InvalidCastException for a value of another type, and there is no Error branch to
			// route a missing agent.
			NavMeshAgent navmeshagent = (NavMeshAgent)NavMeshAgentIn.Value;
				
			 
					// targetIn must hold a boxed Vector3. The returned bool is stored in result
					// before branching, so result is set on both the TRUE and the FALSE path.
					result.Value = navmeshagent.SetDestination((UnityEngine.Vector3)targetIn.Value);
				// targetOut mirrors targetIn so later blocks can read the target that was
				// requested.
				targetOut.Value = targetIn.Value;
			
			// The branch reads result back; for example, a call that returns false leaves result
			// false and fires FALSE.
			bool isTrue 	= (bool)result.Value;
			if (isTrue)
			{
				// The true case uses the no-argument ActivateTrigger, while the false case names
				// FALSE explicitly.
				ActivateTrigger();
 			}

			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
		/// <summary>
		/// Passes activatedIn to ActivateCurrentOffMeshLink, then mirrors it to activatedOut and
		/// puts the agent itself in result.
		/// </summary>
		[VisualLogicBlock("ActivateCurrentOffMeshLink", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		[VisualLogicBlockDescription ( "NavMeshAgent.ActivateCurrentOffMeshLink()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - activated (Boolean)\r\n\r\nOutput parameters:\r\n - activated (Boolean)\r\n" )]
		public class NavMeshAgentActivateCurrentOffMeshLinkDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

			public Variable activatedIn;

							public Variable activatedOut;

							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		
		}
				[EntryTrigger]
		public void In()
		{
				// A null or non-agent input, including a destroyed agent caught by Unity's ==
				// overload, goes to Error. The message here reads "Instance is NULL", unlike the
				// property blocks, which matters to anything that matches the text.
				UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if (navmeshagent == null)
			{
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				ActivateTrigger("Error");
			      }
			else
			{
							// The (bool) unboxing throws on a null or non-bool input, and that
							// happens before activatedOut and result are written.
							navmeshagent.ActivateCurrentOffMeshLink((bool)activatedIn.Value);
				activatedOut.Value = activatedIn.Value;
				// result carries the agent, not a return value, so a following block can chain
				// another call on the same agent.
				result.Value = navmeshagent;
				ActivateTrigger();

			}
		}
	}
	
		/// <summary>
		/// Same null check and agent hand-off as the other Do blocks; there are no arguments to
		/// mirror.
		/// </summary>
		[VisualLogicBlockDescription ( "NavMeshAgent.CompleteOffMeshLink()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n\r\n" )]
		[VisualLogicBlock("CompleteOffMeshLink", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		public class NavMeshAgentCompleteOffMeshLinkDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		
		}
				[EntryTrigger]
		public void In()
		{
				UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if (navmeshagent == null)
			{
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				ActivateTrigger("Error");
			      }
			else
			{
							navmeshagent.CompleteOffMeshLink();
				result.Value = navmeshagent;
				ActivateTrigger();

			}
		}
	}
	
		/// <summary>
		/// Moves the agent by offsetIn, mirrors the offset to offsetOut, and returns the agent
		/// through result.
		/// </summary>
		[VisualLogicBlock("Move", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		[VisualLogicBlockDescription ( "NavMeshAgent.Move()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - offset (Vector3)\r\n\r\nOutput parameters:\r\n - offset (Vector3)\r\n" )]
		public class NavMeshAgentMoveDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

			public Variable offsetIn;

							public Variable offsetOut;

							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		
		}
				[EntryTrigger]
		public void In()
		{
				UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if (navmeshagent == null)
			{
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				ActivateTrigger("Error");
			      }
			else
			{
							// offsetIn must hold a boxed Vector3; unboxing null throws before
							// offsetOut or result is written.
							navmeshagent.Move((UnityEngine.Vector3)offsetIn.Value);
				offsetOut.Value = offsetIn.Value;
				result.Value = navmeshagent;
				ActivateTrigger();

			}
		}
	}
	
		/// <summary>
		/// Calls Stop with a stopUpdates flag. It shares the visible name "Stop" and its parent
		/// menu with NavMeshAgentStopDo1; the two differ only by this argument.
		/// </summary>
		[VisualLogicBlock("Stop", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		[VisualLogicBlockDescription ( "NavMeshAgent.Stop()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - stopUpdates (Boolean)\r\n\r\nOutput parameters:\r\n - stopUpdates (Boolean)\r\n" )]
		public class NavMeshAgentStopDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

			public Variable stopUpdatesIn;

							public Variable stopUpdatesOut;

							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		
		}
				[EntryTrigger]
		public void In()
		{
				UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if (navmeshagent == null)
			{
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				ActivateTrigger("Error");
			      }
			else
			{
							// stopUpdatesIn must hold a boxed bool; the flag is mirrored to
							// stopUpdatesOut only after the call returns.
							navmeshagent.Stop((bool)stopUpdatesIn.Value);
				stopUpdatesOut.Value = stopUpdatesIn.Value;
				result.Value = navmeshagent;
				ActivateTrigger();

			}
		}
	}
	
		/// <summary>
		/// The no-argument Stop overload, registered under the same "Stop" name and parent as the
		/// flagged version.
		/// </summary>
		[VisualLogicBlockDescription ( "NavMeshAgent.Stop()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n\r\n" )]
		[VisualLogicBlock("Stop", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		public class NavMeshAgentStopDo1 : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		
		}
				[EntryTrigger]
		public void In()
		{
				UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if (navmeshagent == null)
			{
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				ActivateTrigger("Error");
			      }
			else
			{
							navmeshagent.Stop();
				result.Value = navmeshagent;
				ActivateTrigger();

			}
		}
	}
	
		/// <summary>
		/// Calls Resume after the usual null check and hands the agent on through result.
		/// </summary>
		[VisualLogicBlock("Resume", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		[VisualLogicBlockDescription ( "NavMeshAgent.Resume()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n\r\n" )]
		public class NavMeshAgentResumeDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		
		}
				[EntryTrigger]
		public void In()
		{
				UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if (navmeshagent == null)
			{
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				ActivateTrigger("Error");
			      }
			else
			{
							navmeshagent.Resume();
				result.Value = navmeshagent;
				ActivateTrigger();

			}
		}
	}
	
		/// <summary>
		/// Calls ResetPath after the usual null check and hands the agent on through result; the
		/// agent is its only input.
		/// </summary>
		[VisualLogicBlockDescription ( "NavMeshAgent.ResetPath()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n\r\n" )]
		[VisualLogicBlock("ResetPath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		public class NavMeshAgentResetPathDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		
		}
				[EntryTrigger]
		public void In()
		{
				UnityEngine.NavMeshAgent navmeshagent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			if (navmeshagent == null)
			{
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				ActivateTrigger("Error");
			      }
			else
			{
							navmeshagent.ResetPath();
				result.Value = navmeshagent;
				ActivateTrigger();

			}
		}
	}
	
		/// <summary>
		/// Mirrors the SetDestination block: calls SetPath with pathIn, copies the path to pathOut,
		/// stores the returned bool in result, then fires the no-argument trigger on true or FALSE
		/// otherwise.
		/// </summary>
		[VisualLogicBlock("SetPath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
		[VisualLogicBlockDescription ( "NavMeshAgent.SetPath()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - path (NavMeshPath)\r\n\r\nOutput parameters:\r\n - path (NavMeshPath)\r\n - result (Boolean)\r\n" )]
		public class NavMeshAgentSetPathDo : LogicBlock 
		{
		
			
							public Variable NavMeshAgentIn;
							
			[Parameter(VariableType.Out, typeof(string), Name ="Error Message")]
			public Variable errorMessage;

			public Variable pathIn;

							public Variable pathOut;
			[Parameter(VariableType.Out, typeof(bool), Name ="result")]
							public Variable result;


					public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		
		}
				[EntryTrigger]
		public void In()
		{
			// Same precondition as the SetDestination block: the direct cast throws for a value of
			// another type, and no Error trigger is registered to route a missing agent.
			NavMeshAgent navmeshagent = (NavMeshAgent)NavMeshAgentIn.Value;
				
			 
					// NavMeshPath is a reference type, so a null pathIn passes the cast and
					// reaches SetPath as null; a value of another type throws
					// InvalidCastException.
					result.Value = navmeshagent.SetPath((UnityEngine.NavMeshPath)pathIn.Value);
				// pathOut mirrors pathIn so later blocks can reuse the path that was applied.
				pathOut.Value = pathIn.Value;
			
			bool isTrue 	= (bool)result.Value;
			if (isTrue)
			{
				ActivateTrigger();
 			}

			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
}

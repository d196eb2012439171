/*
 * Builds a table from message id to handler at Init by reflecting over the running assembly, and
 * serves lookups from that table. Each class carrying ICodeAnnotation is instantiated once with
 * its parameterless constructor and stored under the annotation's MsgId.
 */
using UnityEngine;
using System.Reflection;
using System.Collections.Generic;
using game.protocol;
using game.NetHandlers;
using game.Notification;

public class NetHandlerComponent : AbstractComponent
{
	// sorted map
	private SortedDictionary<MsgIn, game.NetHandlers.AbstractHandlers> m_mapHandlers;

    public NetHandlerComponent() : base()
    {
    }

    /*virtual override*/
    public override bool Init()
    {
        loadAllHandlers();
        return true;
	}
	
    /*virtual override*/
    public override void Destroy()
    {
    }


    /*virtual override*/
    public override void Update()
	{
	}

    /*virtual override*/
    public override void FixedUpdate()
    {
    }

    /*virtual override*/
    public override void Reset()
    {
    }
    public bool loadAllHandlers()
    {
		m_mapHandlers = new SortedDictionary<MsgIn, game.NetHandlers.AbstractHandlers>();
        Assembly assembly = Assembly.GetExecutingAssembly();
        System.Type[] types = assembly.GetTypes();
        foreach (System.Type t in types)
        {
            // Inherit is false, so a subclass of an annotated handler needs its own annotation.
            // Only the first annotation on a class is used, and only class-level annotations are
            // seen.
            object[] attrs = t.GetCustomAttributes(typeof(game.NetHandlers.ICodeAnnotation), false);
            if (attrs.Length < 1)
                    continue; // not a message handler
            game.NetHandlers.ICodeAnnotation annotation = (game.NetHandlers.ICodeAnnotation)(attrs[0]);

            // When two classes claim the same id, whichever one the scan meets first is kept, and
            // the other is logged and skipped.
            if (m_mapHandlers.ContainsKey(annotation.MsgId))
            {
                Debug.LogError("duplicated msg hander for msgId: " + annotation.MsgId);
                continue;
            }

			// The cast throws if an annotated class does not derive from AbstractHandlers.
			game.NetHandlers.AbstractHandlers handler = (game.NetHandlers.AbstractHandlers)System.Activator.CreateInstance(t);
			m_mapHandlers.Add(annotation.MsgId, handler);
        }
        return true;
	}

    public game.NetHandlers.AbstractHandlers getHandler(MsgIn msgId)
	{
		// Unknown ids give null rather than throwing.
		if (!m_mapHandlers.ContainsKey(msgId))
		{
			return null;
		}

		return m_mapHandlers[msgId];
	}
}

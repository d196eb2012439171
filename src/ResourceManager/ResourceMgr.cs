/*
 * Builds a registry of table managers: Init reflects over the running assembly, instantiates each
 * class tagged with IRscAnnotation, files it under its ResourceType and loads its table at once.
 * Lookups then go from a ResourceType to its manager and on to a row by Id. Before Init the
 * registry is null.
 */
using System;
using System.Collections.Generic;
using game.NetWork;
using UnityEngine;
using System.Reflection;
using game.Notification;

namespace game.ResourceManager
{
    public class ResourceMgr : AbstractComponent //资源管理类
    {

        SortedDictionary<ResourceType, IDataManager> m_mapManagers;//获取资源管理器

        public ResourceMgr()
        {

        }

        #region 继承方法
        public override bool Init()
        {
            //---------------------------------------------------遍历资源类名-------------------------------------------
            m_mapManagers = new SortedDictionary<ResourceType, IDataManager>();
            Assembly assemb = Assembly.GetExecutingAssembly();   //获得当前程序集
            Type[] types = assemb.GetTypes();//遍历类型
            foreach (Type type in types)
            {
                // Only attributes declared on the type itself count, and only the first one is
                // used.
                object[] att = type.GetCustomAttributes(typeof(IRscAnnotation), false);//获取自定义属性
                if (0 == att.Length)
                {
                    continue;
                }
                IRscAnnotation rscAtt = (IRscAnnotation)att[0];
                // For a repeated ResourceType, the later type is logged and skipped. GetTypes
                // returns types in no set order, so which duplicate wins is not fixed.
                if (m_mapManagers.ContainsKey(rscAtt.RscType))//包含key
                {
                    Debug.LogError("duplicated data manager for type: " + rscAtt.RscType);//排重
                }
                else
                {
                    // The tagged class needs a public parameterless constructor and must derive
                    // from IDataManager, or this throws. It is registered before LoadDatas, so a
                    // load failure leaves it in the map while the exception escapes Init.
                    IDataManager mgr = (IDataManager)Activator.CreateInstance(type);//Creates an instance of the specified type(创建一个实例)
                    //Activator：包含一些方法，这些方法可用于在本地或从远程创建对象类型，或者获取对现有远程对象的引用。此类不能被继承
                    m_mapManagers.Add(rscAtt.RscType, mgr);
                    mgr.LoadDatas();
                }

            }
            //---------------------------------------------------遍历资源类名



            return true;
        }

        public override void Destroy()
        {

        }

        public override void Update()
        {

        }

        public override void FixedUpdate()
        {

        }

        public override void Reset()
        {

        }
        #endregion

        public IDataManager getDataManager(ResourceType rscType)//获取DataManager管理器
        {
            IDataManager mgr = null;
            if (m_mapManagers.TryGetValue(rscType, out mgr))
            {
                return mgr;
            }
            return null;
        }

        public BaseData FindData(ResourceType rscType, int id)
        {
            IDataManager mgr = this.getDataManager(rscType);
            if (null != mgr)
            {
                return mgr.FindData(id);
            }
            return null;
        }


        /// <summary>
        /// Packs body form and skin into one Id: body form 2 with skin 15 gives 20015.
        /// </summary>
        public int MakeRoleId(int BodyForm, int SkinId)
        {
            return BodyForm * 10000 + SkinId;
        }
    }
}

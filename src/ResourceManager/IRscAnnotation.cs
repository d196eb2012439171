/*
 * Tags a class with a ResourceType and a description. The private parameterless constructor forces
 * both arguments, and ResourceMgr.Init reads only the first such attribute on each class.
 */
using System;
using UnityEngine;

namespace game.ResourceManager
{
    //自定义强制使用属性
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)] //此属性可应用于类、构造函数、方法、属性和字段，并且可以多重应用
    public class IRscAnnotation : System.Attribute	//属性类型
    { 
		private IRscAnnotation(){}

		public IRscAnnotation(ResourceType rscType, string strDesc)
		{
			this.RscType = rscType;
			this.Desc = strDesc;
		}
        
        public ResourceType RscType{ get; set; }
        public string Desc{ get; set; }
    }
}

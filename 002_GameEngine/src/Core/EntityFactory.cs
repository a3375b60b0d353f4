using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Behavior.Game;
using System.Runtime.CompilerServices;

namespace GameEngine.Core
{
	/// <summary>
	/// Static class used to create entites from xml file templates
	/// </summary>
	public class EntityFactory
	{
		/// <summary>
		/// Templates are keyed by their Name attribute. Adding a second template with the same name
		/// throws.
		/// </summary>
		private readonly Dictionary<string, Template> templates = new Dictionary<string, Template>();

		/// <summary>
		/// Holds every entity created by this factory, keyed by ID. Create throws if an ID is
		/// already present.
		/// </summary>
		protected readonly Dictionary<int, IEntity> _Entities = new Dictionary<int, IEntity>();

		public delegate void EntityCreatedDelegate(IEntity entity);

		public event EntityCreatedDelegate OnCreated;

		public event EntityCreatedDelegate OnDestroyed;

		public EntityFactory()
		{
		}

		protected static EntityFactory _EngineFactory = new EntityFactory();

		public static EntityFactory Instance { get { return _EngineFactory; } }

		public IEntity GetEntity(int id)
		{
			IEntity retval;
			_Entities.TryGetValue(id, out retval);
			return retval;
		}

		/// <summary>
		/// Get an instance that has been created from the EntityFactory
		/// </summary>
		/// <param name="id"></param>
		public T GetEntity<T>(int id) where T : class
		{
			return GetEntity(id) as T;
		}

		public T GetEntity<T>() where T : class
		{
			foreach (var kv in _Entities)
			{
				// Returns the first match in dictionary enumeration order, which is not guaranteed
				// to be creation order.
				if (kv.Value is T) return (T)kv.Value;
			}
			return null;
		}

		/// <summary>
		/// Adds every entity of type T, whether or not it is enabled, and appends to result without
		/// clearing it first.
		/// </summary>
		public void GetEnabledEntities<T>(List<T> result)
			where T : class, IEntity
		{
			foreach (var kv in _Entities)
			{
				if (kv.Value is T) result.Add((T)kv.Value);
			}
		}

		#region parsing related

		private struct Template
		{
			public String Name;
			public ConstructorInfo Constructor;
			public Type type;
			public XElement initialization;
			public Pool<IPoolable> instancePool;
		}

		public static Type[] EmptyTypes = new Type[0];
		Type PoolableType = typeof(IPoolable);

		/// <summary>
		/// Parses xml factory position templates
		/// </summary>
		/// <param name="doc"></param>
		public void ParseTemplates(XDocument doc)
		{
			if (doc == null || doc.Root == null)
			{
				return;
			}

			// Each child of the root is one template. An element without a Type or Name attribute,
			// or whose type cannot be resolved, is skipped.
			foreach (var element in doc.Root.Elements())
			{
				var name = element.Attribute("Name");
				var typeAttrib = element.Attribute("Type");
				var preload = element.Attribute("Preload");
				//If XML element has a type
				if (typeAttrib != null && name != null)
				{
					//Get the Type
					Type type = Type.GetType(typeAttrib.Value);
					if (type != null)
					{
						// Iff an entity is to be created that should be poolable, the type might implement the IPoolable interface.
						Pool<IPoolable> instancePool = null;

						// Only types that implement IPoolable get a pool. Preload is ignored for
						// all other types.
						if (PoolableType.IsAssignableFrom(type))
						{
							instancePool = new Pool<IPoolable>();
						}
#region Add Type

						//Define and push back template from the information found in processed elements
						var template = new Template
						{
							Name = name.Value,
							initialization = element,
							type = type,
							instancePool = instancePool
						};

#endregion Add Type

						//store the template
						templates.Add(name.Value, template);
						// poolable entity preloading
						if (preload != null && instancePool != null)
						{
							// A Preload value that does not parse skips preloading for this
							// template only. The template itself is already stored.
							int preloadCount;
							try
							{
								preloadCount = int.Parse(preload.Value);
							}
							catch
							{
								continue;
							}

							for (int i = 0; i < preloadCount; i++)
							{
								// Preloaded instances are added to the pool without being
								// acquired, so later requests can hand them out.
								var inst = Create(ref template, null);
								if (inst != null && inst is IPoolable)
								{
									instancePool.Add((IPoolable)inst);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Parses an instance XDocument and fills in the list of created entities.
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="result"></param>
		public void GetInstances(XDocument doc, ref List<IEntity> result)
		{
			if (doc == null || doc.Root == null)
			{
				return;
			}

			foreach (var element in doc.Root.Elements())
			{
				var fullname = element.Name.LocalName;

				var inst = GetInstance(fullname, element);
				if (inst != null && result != null)
				{
					result.Add(inst);
				}
			}
		}

		/// <summary>
		/// Sets values from an xml element.
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="type"></param>
		/// <param name="current"></param>
		private void SetValues(object instance, Type type, XElement current)
		{
			if (instance == null)
			{
				return;
			}

			//Iterate through all child elements
			foreach (var child in current.Elements())
			{
				// An element like <Foo/> with no attributes only declares something, so it is
				// skipped.
				if (child.IsEmpty && !child.HasAttributes)
				{
					//this is a declaration element with no value we are trying to set, skip it.
					continue;
				}
				// Uses the first public or non-public instance member with the element's name, and
				// ignores elements that match no field or property.
				var sub = type.GetMember(child.Name.LocalName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault();
				var prop = sub as PropertyInfo;
				var field = sub as FieldInfo;

				//no valid property or field
				if (sub == null)
				{
					continue;
				}

				if (prop == null && field == null)
				{
					continue;
				}
				//select member type
				Type member_type = prop != null ? prop.PropertyType : field.FieldType;

				//the xml element has elements itself
				if (child.HasElements || child.HasAttributes)
				{
					// An element with children or attributes configures the object already held in
					// the member rather than replacing it. A value-type member is changed on a
					// boxed copy only.
					SetValues(prop != null ? prop.GetValue(instance, null) : field.GetValue(instance), member_type, child);
				}
				else //no elements mean we have a value to set
				if (prop != null && prop.CanWrite || field != null)
				{
					// Text is converted before assignment. A read-only property with no children
					// is skipped.
					var converted_type = ConvertType(child.Value, member_type);
					if (prop != null && prop.CanWrite)
					{
						prop.SetValue(instance, converted_type, null);
					}
					else if (field != null)
					{
						field.SetValue(instance, converted_type);
					}
				}
			}

			//XML Loadable instances can load themselfes
			if (instance is IXmlLoadable && !(instance is ValueType))
			{
				((IXmlLoadable)instance).Load(current);
			}
		}

		/// <summary>
		/// Converts a string value to a target type
		/// </summary>
		/// <param name="value"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public static object ConvertType(string value, Type type)
		{
			// An empty string gives null. Assigned to a value-type member, that is likely to
			// throw.
			if (String.IsNullOrEmpty(value))
				return null;

			if (type == typeof(string))
				return value;

			if (type == typeof(bool))
				return bool.Parse(value);

			if (type == typeof(float))
				return float.Parse(value, System.Globalization.NumberStyles.Float, Extensions.culture);

			// An unsupported member type throws here and stops initialization of the entity.
			if (type == typeof(int))
				return Convert.ToInt32(value);

			if (type == typeof(uint))
				return Convert.ToUInt32(value);

			if (type == typeof(Vector3))
				return Extensions.ParseVector(value);

			if (type == typeof(Color))
				return Extensions.ParseColor(value);

			if (type == typeof(Quaternion))
				return Extensions.ParseQuternion(value);

			if (type.IsEnum)
				return Enum.Parse(type, value, true);

			throw new System.Exception("Type not supported by Entity-Factory");
		}

		#endregion parsing related

		/// <summary>
		/// Creates an instance.
		/// </summary>
		/// <param name="template"></param>
		/// <param name="additionalInitialization">Well, can be null</param>
		/// <returns></returns>
		private IEntity Create(ref Template template, XElement additionalInitialization)
		{
			// The parameterless constructor is cached in the template. Because the template is a
			// struct, the cache only reaches the caller's copy.
			if (template.Constructor == null)
				template.Constructor = template.type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, EmptyTypes, null);

			if (template.Constructor == null) return null;

			// Types that do not derive from Entity produce null and are never registered.
			Entity instance = template.Constructor.Invoke(new object[] { }) as Entity;
			if (instance == null) return null;
			instance.TemplateName = template.Name;

			//Iterate all child elements of level0
			SetValues(instance, template.type, template.initialization);

			// Per-instance XML is applied after the template XML, so values given here override
			// template values.
			if (additionalInitialization != null)
			{
				SetValues(instance, template.type, additionalInitialization);
			}

			// The entity is registered before OnCreated fires, so handlers can look it up by ID.
			_Entities.Add(instance.ID, instance);
			//invoke the created-event
			if (OnCreated != null)
			{
				OnCreated(instance);
			}
			return instance;
		}

		/// <summary>
		/// Gets an instance of an entity that has been initialized from a template in the factory
		/// </summary>
		/// <param name="templateName"></param>
		/// <returns></returns>
		public T GetInstance<T>(string templateName) where T : class, IEntity
		{
			var ret = GetInstance(templateName);
			return ret is T ? (T)ret : null;
		}

		public IEntity GetInstance(string templateName)
		{
			return GetInstance(templateName, null);
		}

		/// <summary>
		/// Gets an instance of an Entity that has been initialized from a template in the factory
		/// Allows for additional initialization data
		/// </summary>
		/// <param name="templateName"></param>
		/// <param name="additionalInitialization"></param>
		/// <returns></returns>
		public IEntity GetInstance(string templateName, XElement additionalInitialization)
		{
			if (templateName == null) return null;

			Template template;
			if (!templates.TryGetValue(templateName, out template)) return null;

			// Check if there is an instance pool for this template.
			// if so: query the pool for an unused instance.
			if (template.instancePool != null)
			{
				// A pooled instance is returned with additionalInitialization applied to it, if
				// given.
				var pooledInstance = template.instancePool.Acquire();
				// En unused instance was returned
				if (pooledInstance != null)
				{
					if (additionalInitialization != null)
					{
						SetValues(pooledInstance, template.type, additionalInitialization);
					}
					return (Entity)pooledInstance;
				}
				else
				{
					// No unused instance was in the pll, create a new instance from the template.
					var instance = (IPoolable)Create(ref template, additionalInitialization);
					if (instance == null) return null;
					// Add the new instance to the pool
					template.instancePool.Add(instance);
					// acquire it and return.
					instance.AcquireInstance();
					return instance as Entity;
				}
			}

			// in case of non-poolable objects, we can directly create a new instance.
			return Create(ref template, additionalInitialization);
		}

		/// <summary>
		/// Returns true only if the ID was registered. OnDestroyed fires before removal, so
		/// handlers can still look the entity up.
		/// </summary>
		public bool DestroyInstance(int id)
		{
			IEntity instance;
			if (_Entities.TryGetValue(id, out instance))
			{
				if (OnDestroyed != null)
				{
					OnDestroyed(instance);
				}
				var retval = _Entities.Remove(id);
				Template template;

				// If the entity has been created from a template, see wheter we have to respect the pooling.
				if (templates.TryGetValue(instance.TemplateName, out template))
				{
					if (template.instancePool != null)
					{
						for (int i = 0; i < template.instancePool.Count; i++)
						{
							if (template.instancePool[i] == instance)
							{
								template.instancePool.RemoveAt(i);
								break;
							}
						}
					}
				}
				return retval;
			}
			return false;
		}

		/// <summary>
		/// Clears unused poolable Entities. Poolables that are currently used aren't affected.
		/// </summary>
		public void ClearPoolables()
		{
			// Disables every pooled entity, acquired ones included, despite what the summary above
			// says.
			foreach (var tKvp in templates)
			{
				if (tKvp.Value.instancePool == null)
					continue;
				foreach (IPoolable type in tKvp.Value.instancePool)
				{
					IEntity e = (IEntity)type;
					e.Enabled = false;
				}
			}
		}
	}
}

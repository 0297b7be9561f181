using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections.Generic;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core {
	/// <summary>
	/// A one-way link from a source component to a destination component, held by id so it can be
	/// saved and loaded, and resolved to live components through its model on demand.
	/// </summary>
	public class ComponentLink : IComponentLink {

		#region Events

		private LinkMoved _OnLinkMoved;
		public event LinkMoved OnLinkMoved {
			add {
				_OnLinkMoved += value;
			}
			remove {
				_OnLinkMoved -= value;
			}
		}

		private LinkChanged _OnLinkChanged;
        public event LinkChanged OnLinkChanged
        {
            add
            {
                _OnLinkChanged += value;
            }
            remove
            {
                _OnLinkChanged -= value;
            }
        }

		#endregion Events

		#region Fields

		List<PointF> _waypoints = new List<PointF>();

		IComponentModel _model;
        string _Path; //the path from the component associated with this link to the next component
		string _Description;
		string _DestinationId;
		string _SourceId;
        int _SourcePort; //for multi port componnets
        int _DestinationPort; //mulit port

	
		IOrchestrationComponent _SourceComponent;

		
		IOrchestrationComponent _DestinationComponent;
        Color _OverrideLinkColor = Color.Transparent;

        InvalidReason[] _InvalidReasons;

        #endregion Fields



        #region Methods and Constructors

        public virtual void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("source_id", _SourceId);
            info.AddValue("dest_id", _DestinationId);
            info.AddValue("path", _Path);
            info.AddValue("descr", _Description);
            info.AddValue("sourcePort", _SourcePort);
            info.AddValue("destPort", _DestinationPort);
            info.AddValue("overrideLinkColor", _OverrideLinkColor);
            info.AddValue("waypointsf", _waypoints.ToArray());

        }

        /// <summary>
        /// Shared fallback used when a stream has no "waypointsf" entry, so loading adds nothing
        /// instead of failing.
        /// </summary>
        static readonly PointF[] emptyPoints = new PointF[] { };
        public virtual void ReadFromStream(ObjectReadStream info)
        {
            _SourceId = info.GetString("source_id");
            _DestinationId = info.GetString("dest_id");
            _Path = info.GetString("path");
            _Description = info.GetString("descr");
            _SourcePort = info.GetInt32("sourcePort");
            _DestinationPort = info.GetInt32("destPort");
            // The current value is passed as the fallback, so a stream without this key keeps the
            // colour already set, Transparent on a new link.
            _OverrideLinkColor = info.GetValue<Color>("overrideLinkColor", _OverrideLinkColor);
            // Waypoints are appended rather than replaced, so reading into a link that already has
            // points keeps the old ones ahead of the loaded ones.
            _waypoints.AddRange(info.GetValue<PointF[]>("waypointsf", emptyPoints));
           

        }

        /// <summary>
        /// Основной конструктор.
        /// </summary>
        public ComponentLink()
        { }

		public ComponentLink (IOrchestrationComponent sourceComponent, 
			IOrchestrationComponent destComponent)
			: this (sourceComponent, destComponent, null)
		{}
		
		/// <summary>
        /// Создается ссылка. Ссылки всегда односторонние
		/// </summary>
		public ComponentLink (IOrchestrationComponent sourceComponent,
			IOrchestrationComponent destComponent,
			string componentPath)
		{
			if (sourceComponent == null)
				throw new InvalidLinkException (Translate.This ("source component cannot be null"));

			// A multi path source needs a path to tell which of its outputs this link follows; any
			// other source has its path dropped further down.
			if (sourceComponent is IMultiPathComponent && componentPath == null)
				throw new InvalidLinkException (Translate.This ("all links from multi path components must have a path associated with the link"));
				
			if (destComponent == null)
				throw new InvalidLinkException (Translate.This ("destination component cannot be null"));

			// Ids are how the link finds its ends again after loading, so both ends must already
			// belong to a model.
			if (sourceComponent.Id == null)
				throw new RelationshipToNonModelComponentException (Translate.This ("you cannot have a link to a non model relationship.  The source is not in the model"));

			if (destComponent.Id == null)			
				throw new RelationshipToNonModelComponentException (Translate.This ("you cannot have a link to a non model relationship.  The destination is not in the model"));


			// The link takes the source's model; the destination's model is not checked against
			// it.
			_model = sourceComponent.Model;

            _SourceComponent = sourceComponent;
            _SourceId = sourceComponent.Id;

            _DestinationComponent = destComponent;
            _DestinationId = destComponent.Id;

			if (!(sourceComponent is IMultiPathComponent))
				componentPath = null;

            _Path = componentPath;			
        }

        [Browsable(false)]
		public IComponentModel Model 
		{
			get 
			{
				return _model;
			}
			
			set 
			{
                if (_model == value) return;
				_model = value;
                // Ends are resolved by scanning the model only when neither end is cached yet, as
                // after loading from a stream.
                if (_model != null && _SourceComponent == null && _DestinationComponent == null)
                {

				    foreach (IOrchestrationComponent c in _model)
                    {

                        // The else means a link whose source and destination share one id resolves
                        // only its source here.
                        if (c.Id == _SourceId)
                            _SourceComponent = c;
                        else if (c.Id == _DestinationId)
                            _DestinationComponent = c;

                        // Stop as soon as both ends are found rather than scanning the rest of the
                        // model.
                        if (_SourceComponent != null && _DestinationComponent != null)
                            break;
				    }
				    // A path loaded for a source that is not multi path, or whose source was not
				    // found, is cleared so Path stays null for single path sources.
				    if (!(_SourceComponent is IMultiPathComponent))
					    _Path = null;

                }
                // Listeners are told of every real model change, even when no end was resolved.
                if (_OnLinkChanged != null)
				    _OnLinkChanged (this);
			}
		}
        
        /// <summary>
        /// Определяет валидность объекта в зависимости от состояния объекта.
        /// При rerun = true перезапускает проверку.
        /// </summary>
		public bool IsValid (bool rerun)
		{
			// Locks on the link itself so a check and its change notice are not interleaved with
			// another check.
			lock (this) 
			{
				if (rerun)
				{
					// The old state is taken before the new check so listeners hear only when
					// validity flips, not on every rerun.
					bool wasValid = GetInvalidReasons () == null || GetInvalidReasons ().Length == 0;

					_InvalidReasons = RunValidation ();

					if (wasValid != (GetInvalidReasons () == null || GetInvalidReasons ().Length == 0)) 
					{
                        if (_OnLinkChanged != null)
						    _OnLinkChanged (this);
					}
				}

				// Both null and an empty array count as valid.
				return GetInvalidReasons () == null || GetInvalidReasons ().Length == 0;
			}
        }

        /// <summary>
        /// Запускает проверку объекта, создавая описание ошибок объекта в случае проблем.
        /// </summary>
		protected virtual InvalidReason[] RunValidation ()
		{
			// Reading the ends may throw when no model is set and the ends are not cached.
			if (SourceComponent == null || DestinationComponent == null)
				return new InvalidReason[] {new InvalidReasonTranslated (this, "link must have both a source and destination")};

			return null;
		}
        
        /// <summary>
        /// Метод, который возвращает все причины невалидности объекта.
        /// </summary>
		public InvalidReason[] GetInvalidReasons ()
		{
			return _InvalidReasons;
        }

        /// <summary>
        /// Метод, который возвращает все причины невалидности объекта
        /// в зависимости от значения FatalOnly.
        /// </summary>
        public InvalidReason[] GetInvalidReasons(bool FatalOnly)
        {
            InvalidReason[] ret = GetInvalidReasons();
            if (!FatalOnly || ret == null)
                return ret;
            else
            {
                // The list is made only on the first fatal reason, so no fatal reasons gives null
                // rather than an empty array.
                InvalidReasonsList fatals = null;
                foreach (InvalidReason r in ret)
                    if (r.Level == BreakLevel.FATAL)
                    {
                        if (fatals == null)
                            fatals = new InvalidReasonsList();

                        fatals.Add(r);
                    }
                return fatals == null ? null : fatals.GetInvalidReasons();
            }
        }
        
        /// <summary>
        /// Может быть null до тех пор, пока МОДЕЛЬ модели не установлена.
        /// После того, как модель установлена, результаты этого вызова следует кэшировать
        /// до тех пор, пока модель на этом объекте не изменится на другую модель.
        /// </summary>
        [Browsable(false)]
		public IOrchestrationComponent SourceComponent 
		{
			get 
			{
				if (_SourceComponent != null)
                    return _SourceComponent;

                // Ends are looked up lazily and cached; a null result is not cached, so it is
                // looked up again on the next read.
                if (Model == null)
                    throw new Exception(Translate.This("Model cannot be null when accessing components"));
                _SourceComponent = Model[_SourceId];
                return _SourceComponent;
			}
		}

        /// <summary>
        /// Может быть null до тех пор, пока МОДЕЛЬ модели не установлена.
        /// После того, как модель установлена, результаты этого вызова следует кэшировать
        /// до тех пор, пока модель на этом объекте не изменится на другую модель.
        /// </summary>
        [Browsable(false)]
        public IOrchestrationComponent DestinationComponent
        {
            get
            {
                if (_DestinationComponent != null)
                    return _DestinationComponent;
                if (Model == null) throw new Exception(Translate.This("Model cannot be null when accessing components"));
                _DestinationComponent = Model[_DestinationId];
                return _DestinationComponent;
			}
		}        

        [Category("Settings")]
        public Color OverideLinkColor {
            get 
            {
                return _OverrideLinkColor;
            }
            set 
            {
                // Listeners are notified only on a real change, so setting the same colour raises
                // nothing.
                if(_OverrideLinkColor == value) return;
                _OverrideLinkColor = value;
                if (_OnLinkChanged != null)
                    _OnLinkChanged(this);
            }
        }
        [Category("Settings")]
        public string Description 
		{
			get 
			{
				return _Description;
			}
			
			set 
			{
                if (_Description == value) return;
				_Description = value;
                if (_OnLinkChanged != null)
                    _OnLinkChanged(this);
			}
        }
        
        /// <summary>
        /// Возвращает строковое представление пути, используемого в связи релиза.
        /// </summary>
		
        [Browsable(false)]
		public string Path 
		{
			get 
			{
				return _Path;
			}
        }

        /// <summary>
        /// Clears the points in the waypoints collection 
        /// </summary>
        public void ClearWayPoints()
        {
            _waypoints.Clear();
            if (_OnLinkMoved != null)
                _OnLinkMoved(this);
        }

        /// <summary>
        /// Вставляет точку вейпоинта в любое место (после номера)
        /// </summary>
        public void InsertWayPoint(int afterWhich, PointF waypoint)
        {
            // The index is where the point lands, so 0 puts it first and Count appends it;
            // anything else throws.
            _waypoints.Insert(afterWhich, waypoint);
            if (_OnLinkMoved != null)
                _OnLinkMoved(this);
        }

        /// <summary>
        /// Добавляет точку вейпоинта
        /// </summary>
        public void AddWayPoint(PointF wayPoint)
        {
            _waypoints.Add(wayPoint);
            if (_OnLinkMoved != null)
                _OnLinkMoved(this);
        }

        /// <summary>
        /// Удаляет точку вейпоинта в selected index
        /// </summary>
        public void RemoveWayPoint (int which)
        {
            _waypoints.RemoveAt(which);
            if (_OnLinkMoved != null)
				_OnLinkMoved (this);
        }

        /// <summary>
        /// Возвращает количество точек вейпоинтов
        /// </summary>
        [Browsable(false)]
        public int WayPointCount
        {
            get
            {
                return _waypoints.Count;
            }
        }
        
        /// <summary>
        /// получает массив вейпоинт
        /// </summary>
        [Browsable(false)]
        public PointF[] WayPoints
        {
            get
            {
                // Returns a copy, so changing the array does not move the link; use the indexer or
                // the waypoint methods instead.
                return _waypoints.ToArray();
            }
        }

        /// <summary>
        /// получет или устанавливает вейпоинт по индексу
        /// </summary>
        public PointF this[int index]
        {
            get
            {
                return _waypoints[index];
            }
            set
            {

                _waypoints[index] = value;
                if (_OnLinkMoved != null)
                    _OnLinkMoved(this);
            }
        }


        /// <summary>
        /// number of outbound port if source is multiport, used for designer to say where we are linking from
        /// </summary>
        [Browsable(false)]
        public int SourcePortNumber
        {
            get
            {
                return _SourcePort;
            }
            // Unlike colour and description, setting the same port number still raises the change
            // event.
            set
            {
                _SourcePort = value;
                 if (_OnLinkChanged != null)
                    _OnLinkChanged(this);
            }
        }

        /// <summary>
        /// number of inbound port if destination is multiport, used for designer to say where we are linking to
        /// </summary>
        [Browsable(false)]
        public int DestinationPortNumber
        {
            get
            {
                return _DestinationPort;
            }
            set
            {
                _DestinationPort = value;
                if (_OnLinkChanged != null)
                    _OnLinkChanged(this);
            }
        }
        
        [Browsable(false)]
        public static readonly IComponentLink[] EmptyComponentLinks = new IComponentLink[0];

        [Browsable(false)]
		public string SourceComponentID
		{
			get
			{
				return _SourceId;
			}
			set
			{
				_SourceId = value;
				// Dropping the cached component makes the next read look the new id up in the
				// model.
				_SourceComponent = null;
			}
		}

        [Browsable(false)]
        public string DestinationComponentID
        {
            get
            {
                return _DestinationId;
            }
            set
            {
                _DestinationId = value;
                _DestinationComponent = null;

            }
        }
        #endregion Methods
    }
}

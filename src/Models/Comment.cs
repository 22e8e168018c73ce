/*
 * Maps one row of dbo.Comments to an object for LINQ to SQL: an identity key, a text column, two
 * nullable foreign keys, and references to a userse and a post. Each setter raises
 * PropertyChanging before a real change and PropertyChanged after it, so a listening change
 * tracker can record the old values first. The reference setters keep the raw key fields and the
 * other side's Comments collection in step. The key setters refuse changes once the matching
 * reference is loaded or assigned.
 */
#pragma warning disable 1591

namespace MvcApplication6.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comments")]
	public class Comment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _comment_id;
		
		private System.Nullable<int> _userID;
		
		private System.Nullable<int> _postID;

		private string _comments;
		
		private EntityRef<userse> _userse;

		private EntityRef<post> _post;

		public Comment()
		{
			// Default EntityRef structs start with nothing loaded or assigned, so userID and
			// postID can be set directly until a reference is set or loaded.
			this._userse = default(EntityRef<userse>);
			this._post = default(EntityRef<post>);
		}
		
		/// <summary>
		/// The database fills this identity key, and AutoSync.OnInsert reads the generated number
		/// back into the property after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int comment_id
		{
			get
			{
				return this._comment_id;
			}
			set
			{
				if ((this._comment_id != value))
				{
					this.SendPropertyChanging();
					this._comment_id = value;
					this.SendPropertyChanged("comment_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userID", DbType="Int")]
		public System.Nullable<int> userID
		{
			get
			{
				return this._userID;
			}
			set
			{
				if ((this._userID != value))
				{
					// Once the userse reference is loaded or assigned, the key may change only
					// through the userse property, which updates both together; changing it here
					// alone would split them, so it throws.
					if (this._userse.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._userID = value;
					this.SendPropertyChanged("userID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postID", DbType="Int")]
		public System.Nullable<int> postID
		{
			get
			{
				return this._postID;
			}
			set
			{
				if ((this._postID != value))
				{
					if (this._post.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._postID = value;
					this.SendPropertyChanged("postID");
				}
			}
		}
		
		/// <summary>
		/// NChar(50) is fixed width, so text read back from the database comes padded with spaces
		/// to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comments", DbType="NChar(50)")]
		public string comments
		{
			get
			{
				return this._comments;
			}
			set
			{
				if ((this._comments != value))
				{
					this.SendPropertyChanging();
					this._comments = value;
					this.SendPropertyChanged("comments");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule only records the foreign key's cascade rule in the mapping; nothing in this
		/// class removes comments.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="userse_Comment", Storage="_userse", ThisKey="userID", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public userse userse
		{
			get
			{
				return this._userse.Entity;
			}
			set
			{
				userse previousValue = this._userse.Entity;
				// The second test lets a first assignment, even of null, still run so the
				// reference counts as assigned. The first test stops re-entry: a callback from the
				// other side's collection that passes the same user does nothing.
				if (((previousValue != value) 
							|| (this._userse.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal, so a callback into this
						// setter with null finds nothing to change and returns.
						this._userse.Entity = null;
						previousValue.Comments.Remove(this);
					}
					this._userse.Entity = value;
					if ((value != null))
					{
						value.Comments.Add(this);
						// The field is written directly, bypassing the userID setter, whose check
						// would throw now that the reference is assigned.
						this._userID = value.Id;
					}
					else
					{
						this._userID = default(Nullable<int>);
					}
					this.SendPropertyChanged("userse");
				}
			}
		}
		
		/// <summary>
		/// Example: setting post to a post whose post_id is 7 removes this comment from any earlier
		/// post, then the new post's Comments.Add calls attach_Comments, which sets post back to
		/// the same post and stops at the guard, and postID becomes 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="post_Comment", Storage="_post", ThisKey="postID", OtherKey="post_id", IsForeignKey=true, DeleteRule="CASCADE")]
		public post post
		{
			get
			{
				return this._post.Entity;
			}
			set
			{
				post previousValue = this._post.Entity;
				if (((previousValue != value) 
							|| (this._post.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._post.Entity = null;
						previousValue.Comments.Remove(this);
					}
					this._post.Entity = value;
					if ((value != null))
					{
						value.Comments.Add(this);
						this._postID = value.post_id;
					}
					else
					{
						this._postID = default(Nullable<int>);
					}
					this.SendPropertyChanged("post");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Maps a dbo.category row for LINQ to SQL: an identity key, a name, and the set of posts whose
 * catagoryid points at it. The posts set is built with attach and detach callbacks that set each
 * post's category1 reference. Adding a post to the set or removing it from the set therefore also
 * updates that post's reference and its key.
 */
#pragma warning disable 1591

namespace MvcApplication6.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.category")]
	public class category : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _categoyr_id;
		
		private string _categoryNamae;
		
		private EntitySet<post> _posts;

		public category()
		{
			// The two callbacks run as posts enter or leave the set, and they are what keep each
			// post's category1 and catagoryid matched to this set.
			this._posts = new EntitySet<post>(new Action<post>(this.attach_posts), new Action<post>(this.detach_posts));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_categoyr_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int categoyr_id
		{
			get
			{
				return this._categoyr_id;
			}
			set
			{
				if ((this._categoyr_id != value))
				{
					this.SendPropertyChanging();
					this._categoyr_id = value;
					this.SendPropertyChanged("categoyr_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_categoryNamae", DbType="VarChar(50)")]
		public string categoryNamae
		{
			get
			{
				return this._categoryNamae;
			}
			set
			{
				if ((this._categoryNamae != value))
				{
					this.SendPropertyChanging();
					this._categoryNamae = value;
					this.SendPropertyChanged("categoryNamae");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="category_post", Storage="_posts", ThisKey="categoyr_id", OtherKey="catagoryid")]
		public EntitySet<post> posts
		{
			get
			{
				return this._posts;
			}
			set
			{
				// Assign replaces the set's contents with the given posts, so posts that leave run
				// through detach_posts and posts that join run through attach_posts.
				this._posts.Assign(value);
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
		
		/// <summary>
		/// The post's setter also sets its catagoryid to this categoyr_id; a post that pointed at
		/// another category is first removed from that category's posts.
		/// </summary>
		private void attach_posts(post entity)
		{
			this.SendPropertyChanging();
			entity.category1 = this;
		}
		
		/// <summary>
		/// Clearing the reference through the post's setter also sets its catagoryid to null.
		/// </summary>
		private void detach_posts(post entity)
		{
			this.SendPropertyChanging();
			entity.category1 = null;
		}
	}
}
#pragma warning restore 1591

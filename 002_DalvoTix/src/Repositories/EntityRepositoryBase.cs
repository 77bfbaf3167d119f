using System.Data.Entity;
using System.Data.Entity.Migrations;
using DalvoTix.Interface;
using FluentValidation;

namespace DalvoTix.Repositories
{
    public class EntityRepositoryBase<TContext, TEntity, TValidator>
        where TContext : DbContext, new()
        where TEntity : class, IEntity, new()
        where TValidator : IValidator
    {
        /// <summary>
        /// Adds a new entity or marks an existing one (matched by key) as modified in the given
        /// context. Nothing is saved; the caller saves the context.
        /// </summary>
        public void AddOrUpdate(TContext context, TEntity entity)
        {
            context.Set<TEntity>().AddOrUpdate(entity);
        }
    }
}

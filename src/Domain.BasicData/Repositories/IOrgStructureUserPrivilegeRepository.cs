/*
 * Declares privilege links read as structure codes by user id, a bulk add, and a remove keyed only
 * by user id, with no read of full records.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IOrgStructureUserPrivilegeRepository<OrgStructureUserPrivilege, in TKey> : IDomainRepository<OrgStructureUserPrivilege, TKey>
    {
        IList<int> GetAllOrgStructureCodeByUserId(int userId);
        void AddList(List<OrgStructureUserPrivilege> orgStructureUserPrivilegeList);
        void RemoveRange(int userId);
    }
}

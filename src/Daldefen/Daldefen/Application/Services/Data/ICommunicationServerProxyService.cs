using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface ICommunicationServerProxyService
    {
        IList<CommunicationServer> GetAllListItems();
    }
}

/*
 * Declares one call returning a list of IncomPhotoMdl records for a connection code.
 */
using System.Collections.Generic;
using com.calvelia.yearsettle.model;

namespace com.calvelia.yearsettle.contract
{
    public interface IYearSettleServlet
    {
        List<IncomPhotoMdl> QueryIncomPhoto(string connCode);
    }
}

/*
 * ExtIdentification repository; all behaviour comes from EfRepository using the given context
 * factory.
 */
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Data.Models;

namespace Sollaren.BankAgregator.Data.Repositories;

public class ExtIdentificationEfRepository(IDbContextFactory<BankDbContext> contextFactory) : EfRepository<ExtIdentification>(contextFactory);

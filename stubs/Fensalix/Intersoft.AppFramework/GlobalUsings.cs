// Stand-in for the Fensalix framework's name resolution in Intersoft.AppFramework: 012's files name the app-level SynchronizationResult and PagingEntityModel unqualified while also importing Intersoft.Fensalix.Data.EntityModel (which has its own); these aliases pick the app-level ones, as 012's callers mean.
global using SynchronizationResult = Intersoft.AppFramework.Models.SynchronizationResult;
global using PagingEntityModel = Intersoft.AppFramework.Models.PagingEntityModel;

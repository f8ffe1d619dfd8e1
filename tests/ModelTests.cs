using System;
using E_Robot;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void Smoke()
        {
            MainTask root = new MainTask();
            IR ir = new IR();
            ir.AddPinConfig(new IRPinConfiguration { PinNumber = 2, Used = true, State = SensorState.Sense });
            root.SubTasks.Add(ir);
            Motor m = new Motor();
            m.AddPinConfig(new MotorPinConfiguration { PinNumber = 0, Used = true, Direction = MotorDirection.Forward, Speed = 5 });
            ir.SubTasks.Add(m);
            ir.SubTasks.Add(new Delay { Interval = TimeSpan.FromSeconds(90.5) });
            Touch t = new Touch();
            t.AddPinConfig(new TouchPinConfiguration { PinNumber = 3, Used = true, State = SensorState.None });
            root.SubTasks.Add(t);
            Console.WriteLine(root.GetCode());
            Assert.True(root.InputsConfig[1].Used);
        }
    }
}
